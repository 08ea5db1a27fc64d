/*
 * Checks the map's generated views: a batch of view types goes through the scene's shared
 * seed-and-command check. A level-select screen must build a stage view for each stage content,
 * with an entry view under it for each level entry, and drop the stage view on removal. The
 * screen's fields must link it to another view's view model and show or hide its game object
 * through IsActive.
 */
using RenleDor.BRIREREN;
using uFrame.MVVM;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class MapTests
    {
        [Fact]
        public void MapViewsSeedAndSend()
        {
            // One scene takes the whole batch; MapCommonScreenView is the one type here without
            // the Base suffix.
            new Scene().CheckSeedsAndCommands(typeof(MapCommonScreenView), typeof(MapRootViewBase), typeof(LevelSelectScreenViewBase),
                typeof(GamePlayScreenViewBase), typeof(LevelEntryViewBase), typeof(StageContentViewBase), typeof(StageSkinItemBase),
                typeof(OpenBoxItemViewBase), typeof(TaskInfoViewBase));
        }

        [Fact]
        public void StageContentsHoldTheirLevelEntryViews()
        {
            Scene scene = new Scene();
            LevelSelectScreenViewBase view = scene.Add<LevelSelectScreenViewBase>();
            scene.Frame();
            // A null aggregator works because ViewModel.Publish skips a null Aggregator; Bind is
            // called by hand since only EnsureViewModel calls it, and only for models it creates
            // itself.
            StageContentViewModel stage = new StageContentViewModel(null);
            stage.Bind();
            for (int i = 0; i < 3; i++)
            {
                stage.LevelEntrys.Add(new LevelEntryViewModel(null));
            }

            // The stage is added after the first Frame, so its view must come from the
            // collection's Added notice rather than from Start; the second Frame runs before the
            // nested entry views are counted.
            view.LevelSelectScreen.StageContents.Add(stage);
            scene.Frame();

            Transform stages = Scene.Get<Transform>(view, "_StageContentsParent");
            Assert.Equal(1, stages.childCount);
            Transform entries = stages.GetChild(0);
            Assert.IsType<StageContentViewBase>(entries.GetComponent<ViewBase>());
            Assert.Equal(3, entries.childCount);
            // Entry views follow collection order, so child 2 holds LevelEntrys[2].
            Assert.Same(stage.LevelEntrys[2], entries.GetChild(2).GetComponent<ViewBase>().ViewModelObject);
            view.LevelSelectScreen.StageContents.Remove(stage);
            // No Frame runs after Remove, so the Removed handler must take the child off the
            // parent at once.
            Assert.Equal(0, stages.childCount);
        }

        [Fact]
        public void MapScreenShowsAndFetchesItsLinks()
        {
            Scene scene = new Scene();
            StageContentViewBase next = scene.Add<StageContentViewBase>();
            LevelSelectScreenViewBase view = scene.Add<LevelSelectScreenViewBase>();
            view._NextStageViewModel = next;
            view._IsActive = true;
            scene.Frame();

            // The field holds a view, and the screen's model receives that view's ViewModelObject
            // rather than the view.
            Assert.Same(next.ViewModelObject, view.LevelSelectScreen.NextStageViewModel);
            Assert.True(view.gameObject.activeSelf);
            view.LevelSelectScreen.IsActive = false;
            // Setting IsActive on the model hides the game object with no Frame in between.
            Assert.False(view.gameObject.activeSelf);
        }
    }
}
