/*
 * Backdates PlayDate by the seconds in the first argument, if any, then activates a Button,
 * Countdown, Text and ShowCcterlost. It prints each new timer text until the button enables, then
 * prints the reward flag.
 */
using UnityEngine;
using UnityEngine.UI;

if (args.Length > 0)
    PlayerPrefs.SetString("PlayDate", Convert.ToString(DateTime.Now.AddSeconds(-int.Parse(args[0]))));
var gameObject = new GameObject();
var button = gameObject.AddComponent<Button>();
var timer = gameObject.AddComponent<Countdown>().txtRewardTimer = gameObject.AddComponent<Text>();
gameObject.AddComponent<ShowCcterlost>();
gameObject.SetActive(true);
for (string shown = null; !button.interactable; Thread.Sleep(100))
    if (timer.text != shown)
        Console.WriteLine(shown = timer.text);
Console.WriteLine("Reward ad can show: " + AppodealAdsManager.canShowRewardAd);
