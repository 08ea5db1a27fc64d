/*
 * Tests the screen views. One test checks seeding and command sending across every screen view
 * type. Another checks that the CenterScreens collection creates and removes child views under its
 * parent transform, calling the add and remove hooks in order. A third checks that a view placed
 * in an inspector link field arrives as the linked view model once a frame has run.
 */
using System;
using System.Collections.Generic;
using RenleDor.BRIREREN;
using uFrame.MVVM;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class ScreenTests
    {
        /// <summary>
        /// Overrides both collection hooks to record their calls, so the test can assert the order
        /// of additions and removals.
        /// </summary>
        private class RecordingCenterScreen : CenterScreenViewBase
        {
            public readonly List<string> Calls = new List<string>();

            public override void CenterScreensAdded(ViewBase view)
            {
                Calls.Add("added " + view.GetType().Name);
            }

            public override void CenterScreensRemoved(ViewBase view)
            {
                Calls.Add("removed " + view.GetType().Name);
            }
        }

        /// <summary>
        /// A minimal view whose model type is StepScreenViewModel. It is used only as the target of
        /// the hud's StepScreen link.
        /// </summary>
        private class StepScreenView : ViewBase
        {
            public override Type ViewModelType
            {
                get { return typeof(StepScreenViewModel); }
            }
        }

        [Fact]
        public void ScreensSeedAndSend()
        {
            new Scene().CheckSeedsAndCommands(typeof(GameHudScreenViewBase), typeof(RecordHudScreenViewBase), typeof(LeaderboardRightScreenViewBase),
                typeof(LeaderboardScreenViewBase), typeof(StartScreenViewBase), typeof(WinScreenViewBase), typeof(LoseScreenViewBase),
                typeof(PhysicalInteractionScreenViewBase), typeof(AchievementItemViewBase), typeof(AchievementScreenViewBase),
                typeof(PhysicalFriendItemViewBase), typeof(SnailSkinItemViewBase), typeof(CenterScreenViewBase), typeof(VideoSubScreenViewBase),
                typeof(RoleScreenViewBase));
        }

        [Fact]
        public void CollectionItemsGetChildViewsUnderTheirParent()
        {
            Scene scene = new Scene();
            RecordingCenterScreen view = scene.Add<RecordingCenterScreen>();
            // This is the child Transform that Scene.Add created for the field. The collection's
            // item views are expected to be placed under it.
            Transform parent = Scene.Get<Transform>(view, "_CenterScreensParent");
            scene.Frame();
            RoleScreenViewModel role = new RoleScreenViewModel(null);
            VideoSubScreenViewModel video = new VideoSubScreenViewModel(null);

            view.CenterScreen.CenterScreens.Add(role);
            view.CenterScreen.CenterScreens.Add(video);
            // Each added model gets one child, in order of addition, so index 1 holds the view for
            // video.
            Assert.Equal(2, parent.childCount);
            Assert.Same(video, parent.GetChild(1).GetComponent<ViewBase>().ViewModelObject);
            // Removing role removes its child, so video's view moves to index 0. The removed hook
            // reports the removed view's type.
            view.CenterScreen.CenterScreens.Remove(role);

            Assert.Equal(1, parent.childCount);
            Assert.IsType<VideoSubScreenViewBase>(parent.GetChild(0).GetComponent<ViewBase>());
            Assert.Equal(new[] { "added RoleScreenViewBase", "added VideoSubScreenViewBase", "removed RoleScreenViewBase" }, view.Calls);
        }

        [Fact]
        public void FetchedLinkArrives()
        {
            Scene scene = new Scene();
            StepScreenView step = scene.Add<StepScreenView>();
            GameHudScreenViewBase hud = scene.Add<GameHudScreenViewBase>();
            // The link is set on the inspector field before the frame runs. The view model is
            // expected to hold the step view's model only after that frame.
            hud._StepScreen = step;
            scene.Frame();

            Assert.NotNull(hud.GameHudScreen.StepScreen);
            Assert.Same(step.ViewModelObject, hud.GameHudScreen.StepScreen);
        }
    }
}
