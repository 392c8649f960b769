using System.Collections;
using UnityEngine;

/// <summary>
/// The bar fades in, fills, fades out near full, then resets after a second.
/// </summary>
public class LaodingBar : MonoBehaviour {
    private bool Fill;
    private bool Toggle;
    public UISprite FilledSprite;
    private float Speed;

    // Use this for initialization
    void Start()
    {

    }
    // Update is called once per frame
    void Update()
    {
        if (Fill == true)
        {
            // Speed is added once per frame, so fill time depends on frame rate. For example, 0.01
            // reaches 0.9 in 90 frames.
            FilledSprite.fillAmount += Speed;
            // Triggers at 0.9, not 1, so the fade-out starts before the bar looks complete.
            if (FilledSprite.fillAmount >= .9f && Toggle == false)
            {
                GetComponent<TweenAlpha>().PlayReverse();
                StartCoroutine(WaitABit());
            }
        }
    }

    IEnumerator WaitABit()
    {
        // Toggle is set as the bar first reaches 0.9, so the fade and the reset start once per run.
        if (Toggle == false)
        {
            Toggle = true;
            yield return new WaitForSeconds(1);
            Fill = false;
            FilledSprite.fillAmount = 0;
        }
        else
        {
            yield return 0;
        }
    }

    public void LoadingEffect(float speed)
    {
        // Speed is a per-frame increment. Calling this again restarts the bar from empty and
        // allows another reset; a reset still waiting from the run before is dropped.
        StopAllCoroutines();
        GetComponent<TweenAlpha>().PlayForward();
        FilledSprite.fillAmount = 0;
        Fill = true;
        Toggle = false;
        Speed = speed;
    }

}
