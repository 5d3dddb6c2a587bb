/*
 * Charges and fires the hero's three red sword skills. mainSlider is the red energy pool and
 * maniSliderA is the charge built while the button is held. OnPress_IE and OnRelease_IE toggle
 * addit. Update fills the charge and tints slideruserskill by tier. Once the button is up and the
 * hero is grounded and standing still, Update fires the matching attackcombo skill, pays its cost
 * from the pool and empties the charge.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Slidercontrol : MonoBehaviour
{
    public Slider mainSlider;
    public Slider maniSliderA;
    bool addit;
    public attackcombo startattck;

    /// <summary>
    /// Static, so it is shared by every instance; any other script may set it, and addredforattack
    /// spends it once and clears it.
    /// </summary>
    public static bool hasredattack = false;

    public Image slideruserskill;
    /// <summary>
    /// Static flag that stays true for half a second after a tier-three red skill fires.
    /// </summary>
    public static bool usingskill3ar;

    public NinjaMovementScript userscipr;
    // Use this for initialization
    void Start()
    {
        // The pool starts full, and the charge shares the pool's maximum, so it can never exceed a
        // full pool.
        mainSlider.maxValue = herostate.redm;
        mainSlider.value = mainSlider.maxValue;

        maniSliderA.maxValue = mainSlider.maxValue;
    }

    public void OnPress_IE()
    {
        addit = true;
    }
    /// <summary>
    /// The slider clamps its value to maxValue, so near full this call only tops the pool up to the
    /// cap.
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
        if(hasredattack)
        {
            mainSlider.value = mainSlider.value + wepon_lvandpower.splv3ab;
            hasredattack = false;
        }

    }
    /// <summary>
    /// A charge below tier one is thrown away here. A higher charge is kept, and Update fires it
    /// once the hero is grounded and idle, even several frames later.
    /// </summary>
    public void OnRelease_IE()
    {
        addit = false;

        if (maniSliderA.value < heroskill.redskill1mp)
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
                // The charge fills a full pool in 0.8 seconds: with redm = 100 it rises by 125 per
                // second, about 2.1 per frame at 60 fps.
                maniSliderA.value += herostate.redm / 0.8f * Time.deltaTime;
            }
            // The charge is capped at the energy left in the pool, so a skill can only start if
            // the pool can pay for it.
            if (maniSliderA.value >= mainSlider.value)
            {
                maniSliderA.value = mainSlider.value;
            }
        }


        // The tint shows the tier reached: white for tier one, green for tier two, grey for tier
        // three; below tier one the colour is left as it was.
        if (maniSliderA.value >= heroskill.redskill1mp && maniSliderA.value < heroskill.redskill2mp)
        {
            slideruserskill.color = Color.white;
        }
        if (maniSliderA.value >= heroskill.redskill2mp && maniSliderA.value < heroskill.redskill3mp)
        {
            slideruserskill.color = Color.green;
        }
        if (maniSliderA.value >= heroskill.redskill3mp)
        {
            slideruserskill.color = Color.grey;
        }

        // Fires only when the hero is grounded, neither move button is held, and the animator's
        // HorizontalSpeed is at most 150.
        if (NinjaMovementScript.IsGrounded == true && NinjaMovementScript.Btn_Left_bool == false
            && NinjaMovementScript.Btn_Right_bool == false && userscipr.AnimatorController.GetFloat("HorizontalSpeed") <= 150)
        {
            // Each branch resets the charge to zero, so at most one tier fires per frame; the
            // ranges assume redskill1mp < redskill2mp < redskill3mp.
            if (maniSliderA.value >= heroskill.redskill1mp && maniSliderA.value < heroskill.redskill2mp && addit == false)
            {
                startattck.useredsword1();

                mainSlider.value = mainSlider.value - heroskill.redskill1mp;
                maniSliderA.value = 0f;

            }
            if (maniSliderA.value >= heroskill.redskill2mp && maniSliderA.value < heroskill.redskill3mp && addit == false)
            {
                startattck.useredsword2();

                mainSlider.value = mainSlider.value - heroskill.redskill2mp;
                maniSliderA.value = 0f;

            }

            if (maniSliderA.value >= heroskill.redskill3mp && addit == false)
            {
                startattck.useredsword3();

                mainSlider.value = mainSlider.value - heroskill.redskill3mp;
                maniSliderA.value = 0f;
                usingskill3ar = true;

                // The coroutine is started by name and clears usingskill3ar after 0.5 seconds.
                StartCoroutine("usingskill3");


            }

        }

    }
    IEnumerator usingskill3()
    {
        yield return new WaitForSeconds(0.5f);
        usingskill3ar = false;

    }
}
