/*
 * Does the blue-skill version of the red slider logic. mainSlider is the blue energy pool, sized
 * from herostate.bluem, and maniSliderA is the charge built while the button is held. Update fills
 * the charge at a rate that fills a full pool in 0.8 seconds, tints slideruserskill by tier, and
 * on release fires useblueskill1, useblueskill2 or useblueskill3. Each firing pays its cost from
 * the pool.
 */
using UnityEngine;
using UnityEngine.UI;

public class Slidercontrol_blue : MonoBehaviour
{
    public Slider mainSlider;
    public Slider maniSliderA;
    bool addit;
    public attackcombo startattck;

    /// <summary>
    /// Static flag shared by every instance; when set, the next Update adds
    /// wepon_lvandpower.splv3ab to the blue pool once and clears it.
    /// </summary>
    public static bool hasblueattack = false;

    public Image slideruserskill;

    // Use this for initialization
    void Start()
    {
        mainSlider.maxValue = herostate.bluem;
        mainSlider.value = mainSlider.maxValue;

        maniSliderA.maxValue = mainSlider.maxValue;
    }

    public void OnPress_IE()
    {
        addit = true;
    }
    /// <summary>
    /// The slider clamps to maxValue, so a nearly full pool simply reaches the cap.
    /// </summary>
    public void addmorered()
    {
        if (mainSlider.value <= mainSlider.maxValue)
        {
            mainSlider.value = mainSlider.value + 10f;
        }
    }
    public void addredforattack()
    {
        if (hasblueattack)
        {
            mainSlider.value = mainSlider.value + wepon_lvandpower.splv3ab;
            hasblueattack = false;
        }

    }
    /// <summary>
    /// A charge under blueskill1mp is dropped; a higher charge waits until the firing conditions in
    /// Update hold.
    /// </summary>
    public void OnRelease_IE()
    {
        addit = false;

        if (maniSliderA.value < heroskill.blueskill1mp)
        {
            maniSliderA.value = 0f;
        }
    }

    // Update is called once per frame
    public void Update()
    {

        addredforattack();

        if (addit)
        {
            if (mainSlider.value >= maniSliderA.value)
            {
                maniSliderA.value += herostate.bluem / 0.8f * Time.deltaTime;
            }
            // The charge is capped at the remaining pool; for example, with a pool of 40 the
            // charge stops at 40.
            if (maniSliderA.value >= mainSlider.value)
            {
                maniSliderA.value = mainSlider.value;
            }
        }


        if (maniSliderA.value >= heroskill.blueskill1mp && maniSliderA.value < heroskill.blueskill2mp)
        {
            slideruserskill.color = Color.white;
        }
        if (maniSliderA.value >= heroskill.blueskill2mp && maniSliderA.value < heroskill.blueskill3mp)
        {
            slideruserskill.color = Color.green;
        }
        if (maniSliderA.value >= heroskill.blueskill3mp)
        {
            slideruserskill.color = Color.grey;
        }

        // Unlike the red slider, blue firing does not check HorizontalSpeed; it only needs the
        // hero grounded with both move buttons up.
        if (NinjaMovementScript.IsGrounded == true && NinjaMovementScript.Btn_Left_bool == false
            && NinjaMovementScript.Btn_Right_bool == false)
        {
            // Because every branch zeroes the charge, only one tier can fire in a frame; the
            // thresholds must rise from tier one to tier three.
            if (maniSliderA.value >= heroskill.blueskill1mp && maniSliderA.value < heroskill.blueskill2mp && addit == false)
            {
                startattck.useblueskill1();

                mainSlider.value = mainSlider.value - heroskill.blueskill1mp;
                maniSliderA.value = 0f;
            }
            if (maniSliderA.value >= heroskill.blueskill2mp && maniSliderA.value < heroskill.blueskill3mp && addit == false)
            {
                startattck.useblueskill2();

                mainSlider.value = mainSlider.value - heroskill.blueskill2mp;
                maniSliderA.value = 0f;
            }

            if (maniSliderA.value >= heroskill.blueskill3mp && addit == false)
            {
                startattck.useblueskill3();

                mainSlider.value = mainSlider.value - heroskill.blueskill3mp;
                maniSliderA.value = 0f;
            }
        }
    }
}
