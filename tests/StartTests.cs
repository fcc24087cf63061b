/*
 * Checks scene flow with the text output Driver returns: Splash to MainMenu on a timer, MainMenu
 * to Spa1 after a video ad, and Selection2 either to NailMakeOver with ads or back to Spa1.
 */
using Xunit;

public class StartTests
{
    [Fact]
    public void SplashLoadsTheMainMenuAfterThreeSeconds()
    {
        // The load must fall after 2.9 s and by 3.1 s.
        Assert.DoesNotContain("scene MainMenu", Driver.Play("Splash", "wait 2.9"));
        Assert.Contains("scene MainMenu", Driver.Run("wait 0.2"));
    }

    [Fact]
    public void MainMenuShowsTheAdThenSpa1AndItsEntrance()
    {
        string output = Driver.Play("MainMenu", "send SelectionScene LoadSpa", "wait 5.1");

        // The video ad line must appear before the Spa1 scene line.
        Assert.True(output.IndexOf("ad: video") < output.IndexOf("scene Spa1"));
        Driver.At("Bowl", -0.15f, -1.37f);
        Driver.At("HandLeft", 1.42f, 0.31f);
        Driver.At("HandRight", -1.66f, 0.32f);
        // Splitting on the sound line and subtracting one counts exactly two random sound lines.
        Assert.Equal(2, output.Split("sound random").Length - 1);
    }

    [Fact]
    public void Selection2LeadsToNailArtWithTheBannerOrBackToTheSpa()
    {
        string output = Driver.Play("Selection2", "send SelectionScene2 LoadNailArt");

        // A video ad line, then the banner line, then the scene line must come out consecutively
        // in this order.
        Assert.Contains("ad: video (Unity Ads, else Chartboost)\nad: AdMob banner shown\nscene NailMakeOver", output);
        Assert.Contains("scene Spa1", Driver.Play("Selection2", "send SelectionScene2 LoadSpa"));
    }
}
