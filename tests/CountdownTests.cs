/*
 * Checks the countdown against an hour-long cooldown. Activate backdates PlayDate, wires a
 * Countdown to a Text and a Button, and activates them. Each test then checks the minutes and
 * seconds shown and what happens at expiry.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class CountdownTests
{
    static Button Activate(int secondsAgo, out Text timer)
    {
        PlayerPrefs.SetString("PlayDate", Convert.ToString(DateTime.Now.AddSeconds(-secondsAgo)));
        var gameObject = new GameObject();
        var button = gameObject.AddComponent<Button>();
        gameObject.AddComponent<Countdown>().txtRewardTimer = timer = gameObject.AddComponent<Text>();
        gameObject.SetActive(true);
        return button;
    }

    [Fact]
    public void EnablesButtonAfterAnHour()
    {
        // Going back 3598 seconds leaves 2 of the hour, shown as 00 : 02.
        var button = Activate(3598, out var timer);
        Assert.Equal("00 : 02", timer.text);
        Assert.False(button.interactable);
        Assert.True(SpinWait.SpinUntil(() => button.interactable, 9000));
        Assert.Equal("", timer.text);
        Assert.True(AppodealAdsManager.canShowRewardAd);
    }

    [Fact]
    public void RollsOverMinute()
    {
        // Going back 3539 seconds leaves 61, shown as 01 : 01, and the text must then pass through
        // 01 : 00 and 00 : 59.
        Activate(3539, out var timer);
        Assert.Equal("01 : 01", timer.text);
        Assert.True(SpinWait.SpinUntil(() => timer.text == "01 : 00", 3000) && SpinWait.SpinUntil(() => timer.text == "00 : 59", 3000));
    }
}
