/*
 * Gates a reward-ad button behind a 60-minute cooldown counted from the date stored under
 * "PlayDate". On start or enable, dayCheck either enables the button and sets
 * AppodealAdsManager.canShowRewardAd, or disables it and starts a per-second mm : ss countdown
 * that calls dayCheck again at zero.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class Countdown : MonoBehaviour
{
    public Text txtRewardTimer;
    private int secRemaining;
    private int minRemaining;
    private int totalTimer = 60*60;//60 mins

    // Use this for initialization
    void Start()
    {
        dayCheck();
    }

    void OnEnable()
    {
        dayCheck();
    }

    public void dayCheck()
    {
        // With no stored value, the default is one day ago, so the first check passes the
        // cooldown.
        string Saveddate = PlayerPrefs.GetString("PlayDate", Convert.ToString(DateTime.Now.AddDays(-1)));//for first time , taking last day for give chance in first time
        Debug.Log("Last Ad watch Time : " + Saveddate);
        DateTime oldDate = Convert.ToDateTime(Saveddate);
        DateTime newDate = DateTime.Now;

        TimeSpan difference = newDate.Subtract(oldDate);
        if (difference.TotalSeconds >= totalTimer)
        {
            AppodealAdsManager.canShowRewardAd = true;
            txtRewardTimer.text = string.Empty;
            gameObject.GetComponent<Button>().interactable = true;
        }
        else
        {
            // Example: 125 seconds elapsed leaves 3475, shown as 57 : 55.
            minRemaining = (totalTimer - (int)difference.TotalSeconds) / 60;
            secRemaining = (totalTimer - (int)difference.TotalSeconds) % 60;
            txtRewardTimer.text = minRemaining.ToString("D2") + " : " + secRemaining.ToString("D2");
            gameObject.GetComponent<Button>().interactable = false;

            // Cancelling first stops a second repeating tick from stacking when OnEnable runs
            // again.
            CancelInvoke("startCountdownTimer");
            InvokeRepeating("startCountdownTimer", 1.0f, 1.0f);
        }
    }

    void startCountdownTimer()
    {
        // Seconds drop to -1 after 00 is shown, then wrap to 59 and take one minute.
        if (secRemaining < 0 && minRemaining > 0)
        {
            secRemaining = 59;
            minRemaining--;
        }
        if (secRemaining == 0 && minRemaining == 0)
        {
            CancelInvoke("startCountdownTimer");
            // Calling dayCheck here checks against the stored date again instead of the local
            // count.
            Invoke("dayCheck",0.5f);
        }
        txtRewardTimer.text = minRemaining.ToString("D2") + " : " + secRemaining.ToString("D2");
        secRemaining--;
    }
}
