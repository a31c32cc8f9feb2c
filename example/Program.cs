// The start: plays the engine's part and calls GameCtrl as the game's buttons would, one command a line.
using System;

Main.Instance.channelType = args.Length > 0 ? Enum.Parse<EChannelType>(args[0]) : default;
string line;
// ReadLine gives null at end of input, which ends the loop; a blank line trims to the empty string
// and falls to the unknown-command case.
while ((line = Console.ReadLine()) != null)
{
    switch (line.Trim())
    {
        case "load":
            GameCtrl.Instance.LoadRewardVideo();
            break;
        case "ready":
            Console.WriteLine(GameCtrl.Instance.IsRewardVideoReady());
            break;
        case "reward":
            GameCtrl.Instance.ShowRewardVideo(() => Console.WriteLine("reward paid"));
            break;
        case "banner":
            GameCtrl.Instance.ShowBanner();
            break;
        case "hidebanner":
            GameCtrl.Instance.HideBanner();
            break;
        case "loadinter":
            GameCtrl.Instance.LoadInterstitial();
            break;
        case "inter":
            Console.WriteLine(GameCtrl.Instance.ShowInterstitial());
            break;
        default:
            Console.WriteLine("unknown command: " + line);
            break;
    }
}
