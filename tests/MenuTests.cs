/*
 * Checks the menu screens' generated views. The main screen takes its seed fields on the first
 * Frame, calls CPChanged for the seed and for each later change, mirrors HeartTimeTextShow into
 * its Text, and sends OpenSettingScreenCmd with its model as sender. The other menu screens go
 * through the scene's shared seed-and-command check, and IsActive must hide and show the pause
 * screen's game object both ways.
 */
using System.Collections.Generic;
using RenleDor.BRIREREN;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    public class MenuTests
    {
        /// <summary>
        /// Records each CP value the view's binding hands to CPChanged, in arrival order, so the
        /// test can see both the seed and later changes.
        /// </summary>
        private class RecordingMainScreen : MainScreenViewBase
        {
            public readonly List<int> Changes = new List<int>();

            public override void CPChanged(int arg1)
            {
                Changes.Add(arg1);
            }
        }

        [Fact]
        public void MainScreenSeedsHandlesShowsAndSends()
        {
            Scene scene = new Scene();
            RecordingMainScreen view = scene.Add<RecordingMainScreen>();
            // The Text is fetched before the first Frame from the field the view binds
            // HeartTimeTextShow into.
            Text heart = Scene.Get<Text>(view, "_HeartTimeTextShowInput");
            view._CP = 3;
            view._HeartTimeTextShow = "10:00";
            // The first Frame starts the view: seeds 3 and "10:00" reach the model, so Changes
            // already holds 3 and the Text shows 10:00.
            scene.Frame();

            Assert.Equal("10:00", heart.text);
            // Changes on the model reach the view with no Frame: setting 4 appends 4, giving [3,
            // 4].
            view.MainScreen.CP = 4;
            Assert.Equal(new[] { 3, 4 }, view.Changes);
            view.MainScreen.HeartTimeTextShow = "12:00";
            Assert.Equal("12:00", heart.text);
            // The command goes through the model's signal, whose OnNext fills an empty Sender with
            // the owning model and publishes it, so the scene records exactly one command sent by
            // view.MainScreen.
            view.ExecuteOpenSettingScreenCmd();
            Assert.IsType<OpenSettingScreenCmdCommand>(Assert.Single(scene.Commands));
            Assert.Same(view.MainScreen, scene.Commands[0].Sender);
        }

        [Fact]
        public void OtherMenuScreensSeedAndSend()
        {
            new Scene().CheckSeedsAndCommands(typeof(SettingScreenViewBase), typeof(PauseScreenViewBase), typeof(RestartScreenViewBase),
                typeof(TipScreenViewBase), typeof(EnsureScreenViewBase), typeof(RateScreenViewBase), typeof(BoxTipScreenViewBase),
                typeof(BuyTipScreenViewBase), typeof(DiamondBuyTipPanelViewBase), typeof(GiftBoxScreenViewBase), typeof(LevelUpScreenViewBase),
                typeof(OpenBoxScreenViewBase), typeof(GetStageSkinScreenViewBase), typeof(BlackHoleScreenViewBase));
        }

        [Fact]
        public void IsActiveShowsAndHidesTheScreen()
        {
            Scene scene = new Scene();
            PauseScreenViewBase view = scene.Add<PauseScreenViewBase>();
            view._IsActive = true;
            scene.Frame();

            Assert.True(view.gameObject.activeSelf);
            view.PauseScreen.IsActive = false;
            Assert.False(view.gameObject.activeSelf);
            view.PauseScreen.IsActive = true;
            Assert.True(view.gameObject.activeSelf);
        }
    }
}
