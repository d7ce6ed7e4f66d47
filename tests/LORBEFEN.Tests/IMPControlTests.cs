/*
 * Tests the media player control while it sits on a shown form: opening, playing, pausing,
 * seeking, stopping, closing, passing on key presses, the time text, and the stop and rewind at
 * the end of a file. Each test body runs through UI.Run on its own single-threaded apartment
 * thread. The tests reach private fields, handlers and methods by name through UI's reflection
 * helpers, and they build short WAV files in the temp folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// IMPControl hosted in a form, as a program would use it, over the DirectShow stand-in.
/// </summary>
public class IMPControlTests
{
    private static IMPControl.IMPControl Host()
    {
        // Showing the form and pumping pending messages gives the control its window handle and
        // lets queued messages run before the test calls into it.
        Form form = new Form();
        IMPControl.IMPControl player = new IMPControl.IMPControl();
        form.Controls.Add(player);
        form.Show();
        Application.DoEvents();
        return player;
    }

    [Fact]
    public void PlaysPausesSeeksStopsClosesAndHandsOnKeys()
    {
        UI.Run(() =>
        {
            IMPControl.IMPControl player = Host();
            string wav = UI.Wav("control.wav", 4);
            player.open(wav);
            Assert.Equal(wav, player.FileName);
            player.Play();
            Assert.Equal("Running", player.getPlayState());
            // Keeps the first media control so that, after the same file is opened again, the test
            // can check that the earlier graph was left in the Stopped state.
            DirectShowLib.IMediaControl first = UI.Get<DirectShowLib.IMediaControl>(player, "gMediaControl");
            player.open(wav);
            DirectShowLib.FilterState state;
            first.GetState(0, out state);
            Assert.Equal(DirectShowLib.FilterState.Stopped, state);
            player.Pause();
            Assert.Equal("Paused", player.getPlayState());
            player.setMediaPosition(2);
            // The position is compared to two decimal places, and a 2 second seek shows in the
            // label as 2,000 in milliseconds.
            Assert.Equal(2, player.getMediaPostion(), 2);
            Assert.Equal("2,000ms", UI.Get<Label>(player, "labelPosition").Text);
            player.Play();
            player.Stop();
            Assert.Equal("Stopped", player.getPlayState());
            Assert.Equal(0, player.getMediaPostion(), 2);

            // Each handler records its event and key, so one list check proves that each of the
            // three events fired once, from the right control and in order.
            List<string> keys = new List<string>();
            player.RunTimeKeyDown += (s, e) => keys.Add("RunTime " + e.KeyCode);
            player.VolumeKeyDown += (s, e) => keys.Add("Volume " + e.KeyCode);
            player.PlayerKeyDown += (s, e) => keys.Add("Player " + e.KeyCode);
            UI.Press(UI.Get<TrackBar>(player, "trackBarRunTime"), Keys.F2);
            UI.Press(UI.Get<TrackBar>(player, "trackBarVolume"), Keys.F3);
            UI.Press(player, Keys.F4);
            Assert.Equal(new[] { "RunTime F2", "Volume F3", "Player F4" }, keys);

            // After closing, the file name is empty, and Play followed by a stop click must still
            // end in Stopped with nothing loaded.
            player.CloseInterface();
            Assert.Equal("", player.FileName);
            player.Play();
            UI.Click(player, "btnStop_Click");
            Assert.Equal("Stopped", player.getPlayState());
        });
    }

    [Fact]
    public void TimeTextShowsHoursOnlyWhenThereAreAny()
    {
        UI.Run(() =>
        {
            IMPControl.IMPControl player = Host();
            // 3725.4 s is 1 h 2 min 5.4 s, so the text is 1:02:05 with the fraction dropped. 65 s
            // has no hours and gives 01:05, 0.5 s gives 00:00, and exactly zero gives an empty
            // string.
            Assert.Equal("1:02:05", UI.Call(player, "getTimeFormat", 3725.4));
            Assert.Equal("01:05", UI.Call(player, "getTimeFormat", 65.0));
            Assert.Equal("00:00", UI.Call(player, "getTimeFormat", 0.5));
            Assert.Equal("", UI.Call(player, "getTimeFormat", 0.0));
        });
    }

    [Fact]
    public void PlaybackStopsAndRewindsAtTheEndOfTheMedia()
    {
        UI.Run(() =>
        {
            IMPControl.IMPControl player = Host();
            player.open(UI.Wav("end.wav", 2));
            // Seeks to 1.9 s of a 2 s file and sleeps 200 ms so that playback passes the end. The
            // timer's tick handler is then called by hand, so the test does not wait for the
            // timer.
            player.setMediaPosition(1.9);
            player.Play();
            System.Threading.Thread.Sleep(200);
            UI.Click(player, "timerPlay_Tick");
            Assert.Equal("Stopped", player.getPlayState());
            Assert.Equal(0, UI.Get<TrackBar>(player, "trackBarRunTime").Value);
            Assert.Equal(0, player.getMediaPostion(), 2);
        });
    }
}
