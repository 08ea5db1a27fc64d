/*
 * Tests the tutorial views. It covers two-way binding of the nickname panel's input, text and
 * button, and the root's command handlers and state hooks. It also covers the popup's property and
 * command handlers, and which popup fields survive a JSON write and read. Recording subclasses
 * override the generated hooks, and each test compares their call lists with the expected order.
 */
using System.Collections.Generic;
using Invert.StateMachine;
using RenleDor.BRIREREN;
using uFrame.Serialization;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    public class TutorialTests
    {
        /// <summary>
        /// Records two command handlers and two state entry hooks. A plain State has no hook here,
        /// so it adds nothing to Calls.
        /// </summary>
        private class RecordingRoot : TIIRootViewBase
        {
            public readonly List<string> Calls = new List<string>();

            public override void TIIAddStageExecuted(TIIAddStageCommand command)
            {
                Calls.Add("AddStage");
            }

            public override void TiiClearDemoExecuted(TiiClearDemoCommand command)
            {
                Calls.Add("ClearDemo");
            }

            public override void OnTiiTapNextWait()
            {
                Calls.Add("TapNextWait");
            }

            public override void OnTiiTimer()
            {
                Calls.Add("Timer");
            }
        }

        private class RecordingPopup : TutorialPopupScreenViewBase
        {
            public readonly List<string> Calls = new List<string>();

            public override void ShowTipChanged(string arg1)
            {
                Calls.Add("tip " + arg1);
            }

            public override void IsActiveChanged(bool arg1)
            {
                Calls.Add("active " + arg1);
            }

            public override void BindActionOnClickCmdExecuted(BindActionOnClickCmdCommand command)
            {
                Calls.Add("click");
            }

            public override void SetContentPosCmdExecuted(SetContentPosCmdCommand command)
            {
                // The enum is cast to int, so (PopupContentPos)2 records "pos 2".
                Calls.Add("pos " + (int)command.Argument);
            }
        }

        [Fact]
        public void NicknamePanelBindsInputTextAndButton()
        {
            Scene scene = new Scene();
            TIINicknamePanelView view = scene.Add<TIINicknamePanelView>();
            InputField input = Scene.Get<InputField>(view, "_nicknameInput");
            Text tip = Scene.Get<Text>(view, "_tipInput");
            Button ok = Scene.Get<Button>(view, "_OKButtonClickedButton");
            // Seeded before the frame; the frame is expected to copy "Ann" into the input.
            view._nickname = "Ann";
            scene.Frame();

            Assert.Equal("Ann", input.text);
            // Typing into the input is expected to flow back to the model's nickname, the reverse
            // of the seed above.
            input.text = "Bob";
            Assert.Equal("Bob", view.TIINicknamePanel.nickname);
            view.TIINicknamePanel.tip = "Hi";
            Assert.Equal("Hi", tip.text);
            ok.onClick.Invoke();
            Assert.IsType<OKButtonClickedCommand>(Assert.Single(scene.Commands));
            Assert.Same(view.TIINicknamePanel, scene.Commands[0].Sender);
        }

        [Fact]
        public void RootCommandsAndStatusReachTheirHooks()
        {
            Scene scene = new Scene();
            RecordingRoot view = scene.Add<RecordingRoot>();
            scene.Frame();

            view.ExecuteTIIAddStage(new TIIAddStageCommand());
            view.ExecuteTiiClearDemo(new TiiClearDemoCommand());
            view.TIIRoot.TiiStatus = new TiiTapNextWait();
            view.TIIRoot.TiiStatus = new TiiTimer();
            // Only four entries are expected, so assigning a plain State calls no recorded hook.
            view.TIIRoot.TiiStatus = new State();

            Assert.Equal(new[] { "AddStage", "ClearDemo", "TapNextWait", "Timer" }, view.Calls);
            // The two Execute calls are the only commands. Status changes publish none.
            Assert.Equal(2, scene.Commands.Count);
            Assert.All(scene.Commands, command => Assert.Same(view.TIIRoot, command.Sender));
        }

        [Fact]
        public void PopupPropertiesAndCommandsReachTheirHandlers()
        {
            Scene scene = new Scene();
            RecordingPopup view = scene.Add<RecordingPopup>();
            view._ShowTip = "first";
            typeof(TutorialPopupScreenViewBase).GetField("_IsActiveOnlyWhenChanged", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(view, true);
            scene.Frame();

            view.TutorialPopupScreen.ShowTip = "first";
            view.TutorialPopupScreen.IsActive = false;
            view.TutorialPopupScreen.IsActive = true;
            view.ExecuteBindActionOnClickCmd();
            view.ExecuteSetContentPosCmd((PopupContentPos)2);

            Assert.Equal(new[] { "tip first", "active False", "tip first", "active True", "click", "pos 2" }, view.Calls);
            // Index 1 is the command from ExecuteSetContentPosCmd, the second command sent.
            Assert.Same(view.TutorialPopupScreen, scene.Commands[1].Sender);
        }

        [Fact]
        public void PopupViewModelWritesAndReadsItsSavedValues()
        {
            TutorialPopupScreenViewModel saved = new TutorialPopupScreenViewModel(null);
            saved.Bind();
            saved.IsActive = true;
            saved.HaveImage = true;
            // A non-default enum value, so the assertion below can tell a read value from a
            // default.
            saved.PopupType = (PopupType)3;
            saved.ShowButton = true;
            saved.ShowImage = true;
            saved.ShowContinu = true;
            saved.ShowFinger = true;
            // ShowTip is expected to come back null, so this value does not survive the write and
            // read.
            saved.ShowTip = "not saved";
            JsonStream stream = new JsonStream();
            saved.Write(stream);

            TutorialPopupScreenViewModel read = new TutorialPopupScreenViewModel(null);
            read.Bind();
            // The reading model is built from the serialized text alone, not from the stream that
            // was written to.
            read.Read(new JsonStream(stream.ToString()));

            Assert.True(read.IsActive && read.HaveImage && read.ShowButton && read.ShowImage && read.ShowContinu && read.ShowFinger);
            Assert.Equal((PopupType)3, read.PopupType);
            Assert.Null(read.ShowTip);
        }
    }
}
