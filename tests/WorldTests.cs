/*
 * Tests the world views. One test checks seeding and command sending across every world view type.
 * Others check that the game view builds child views for its Targets and calls its flow state
 * hooks, and that a main object's position is recalculated each frame and stops once its object is
 * destroyed. The last checks the test level root's text, input and button bindings. Recording
 * subclasses override hooks and positions so the tests can count the calls.
 */
using System.Collections.Generic;
using RenleDor.BRIREREN;
using uFrame.MVVM;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    public class WorldTests
    {
        private class RecordingGame : GameViewBase
        {
            public readonly List<string> Calls = new List<string>();

            public override void OnRunning()
            {
                Calls.Add("Running");
            }

            public override void OnWon()
            {
                Calls.Add("Won");
            }
        }

        /// <summary>
        /// Each call to CalculatePosition adds 1 to X, so X equals the number of calls so far.
        /// </summary>
        private class MovingObject : MainObjectViewBase
        {
            public float X;

            protected override Vector3 CalculatePosition()
            {
                X += 1;
                return new Vector3(X, 0, 0);
            }
        }

        [Fact]
        public void WorldViewsSeedAndSend()
        {
            new Scene().CheckSeedsAndCommands(typeof(GameViewBase), typeof(GameDrawPathViewBase), typeof(GameHudDataViewBase), typeof(GameLimitViewBase),
                typeof(GainObjectViewBase), typeof(GainStuffViewBase), typeof(ComboViewBase), typeof(HotAreaViewBase), typeof(MainObjectView),
                typeof(MainObject_SkillHalfGravityViewBase), typeof(MainObject_SkillResurrectViewBase), typeof(MainObject_SkillStarMagnetViewBase),
                typeof(PathObjectViewBase), typeof(TargetObjectViewBase), typeof(WorldEdgeViewBase), typeof(GizmoAxisViewBase), typeof(GizmoBeltViewBase),
                typeof(GizmoBlobViewBase), typeof(GizmoPortalViewBase), typeof(GizmoPortalColliderViewBase), typeof(GizmoWoodViewBase),
                typeof(SkeletonCharacterViewBase), typeof(LevelManagerGUIViewBase), typeof(TestLevelRootViewBase));
        }

        [Fact]
        public void GameHoldsTargetViewsAndCallsStateHooks()
        {
            Scene scene = new Scene();
            MainObjectView main = scene.Add<MainObjectView>();
            RecordingGame view = scene.Add<RecordingGame>();
            // Links the main object view before the frame. Afterwards, Game.MainObject is expected
            // to be that view's model.
            view._MainObject = main;
            scene.Frame();
            TargetObjectViewModel target = new TargetObjectViewModel(null);

            // The added target is expected to get a child view under _TargetsParent, with the
            // target as its ViewModelObject.
            view.Game.Targets.Add(target);
            view.Game.GameFlowState = new Running();
            view.Game.GameFlowState = new Won();

            Transform targets = Scene.Get<Transform>(view, "_TargetsParent");
            Assert.Same(target, targets.GetChild(0).GetComponent<TargetObjectViewBase>().ViewModelObject);
            Assert.Equal(new[] { "Running", "Won" }, view.Calls);
            Assert.Same(main.ViewModelObject, view.Game.MainObject);
        }

        [Fact]
        public void MainObjectPositionFollowsEachFrameUntilDestroyed()
        {
            Scene scene = new Scene();
            MovingObject view = scene.Add<MovingObject>();
            scene.Frame();
            scene.Frame();
            MainObjectViewModel model = view.MainObject;

            // Two frames give x = 2, which means one calculation per frame.
            Assert.Equal(2, model.Position.x);
            // After the object is destroyed, the next frame leaves x at 2, so the position is no
            // longer updated.
            Object.Destroy(view.gameObject);
            scene.Frame();
            Assert.Equal(2, model.Position.x);
        }

        [Fact]
        public void TestLevelRootBindsTextsInputAndButtons()
        {
            Scene scene = new Scene();
            TestLevelRootViewBase view = scene.Add<TestLevelRootViewBase>();
            scene.Frame();

            // Each binding is checked in one direction: the model's FacebookInfo is written to the
            // Text, and the input's text is written to the model's PlayFabId.
            view.TestLevelRoot.FacebookInfo = "linked";
            Scene.Get<InputField>(view, "_PlayFabIdInput").text = "P1";
            // The click is expected to send exactly one TestLoginCommand, with the root's model as
            // Sender.
            Scene.Get<Button>(view, "_TestLoginButton").onClick.Invoke();

            Assert.Equal("linked", Scene.Get<Text>(view, "_FacebookInfoInput").text);
            Assert.Equal("P1", view.TestLevelRoot.PlayFabId);
            Assert.IsType<TestLoginCommand>(Assert.Single(scene.Commands));
            Assert.Same(view.TestLevelRoot, scene.Commands[0].Sender);
        }
    }
}
