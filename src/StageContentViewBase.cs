/*
 * Connects a stage page view to its StageContentViewModel, whose LevelEntrys collection is
 * mirrored as child views. InitializeViewModel seeds StageNumber from a serialized field. Bind
 * then attaches the collection through BindToViewCollection, which uses LevelEntrysCreateView to
 * make a view for each entry, while the Added and Removed hooks let a subclass react. The Execute
 * methods push LoadStageLevels and UpdateAllEntrys commands into the model.
 */
using UnityEngine;
using uFrame.MVVM.Bindings;
using uFrame.MVVM;
using System;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Random = UnityEngine.Random;
using uFrame;
using uFrame.Kernel;
using uFrame.Attributes;
using UnityEngine.Serialization;
using Invert;
using Invert.StateMachine;
namespace RenleDor.BRIREREN{
    public class StageContentViewBase : uFrame.MVVM.ViewBase {
        
        [UnityEngine.SerializeField()]
        [UnityEngine.HideInInspector()]
        [UFGroup("View Model Properties")]
        public int _StageNumber;
        
        /// <summary>
        /// Passed to BindToViewCollection as the parent transform for the entry views.
        /// </summary>
        [UFGroup("LevelEntrys")]
        [UnityEngine.SerializeField()]
        [UnityEngine.HideInInspector()]
        [FormerlySerializedAs("_LevelEntrysparent")]
        protected Transform _LevelEntrysParent;
        
        /// <summary>
        /// Passed as the final flag of BindToViewCollection. FormerlySerializedAs keeps values
        /// saved under the lowercase field name readable.
        /// </summary>
        [UnityEngine.SerializeField()]
        [UnityEngine.HideInInspector()]
        [UFGroup("LevelEntrys")]
        [FormerlySerializedAs("_LevelEntrysviewFirst")]
        protected bool _LevelEntrysViewFirst;
        
        [UnityEngine.HideInInspector()]
        [UFToggleGroup("LevelEntrys")]
        public bool _BindLevelEntrys = true;
        
        public override string DefaultIdentifier {
            get {
                return base.DefaultIdentifier;
            }
        }
        
        public override System.Type ViewModelType {
            get {
                return typeof(StageContentViewModel);
            }
        }
        
        /// <summary>
        /// Casts the bound model on every access. A wrong model type throws, and a missing model
        /// yields null, which Bind dereferences.
        /// </summary>
        public StageContentViewModel StageContent {
            get {
                return ((StageContentViewModel)(this.ViewModelObject));
            }
        }
        
        protected override void InitializeViewModel(uFrame.MVVM.ViewModel model) {
            base.InitializeViewModel(model);
            StageContentViewModel castedModel = ((StageContentViewModel)(model));
            castedModel.StageNumber = this._StageNumber;
        }
        
        public override void Bind() {
            base.Bind();
            // Create, added and removed callbacks plus the parent and flag go in as one call, so
            // disabling _BindLevelEntrys stops all of them together.
            if (this._BindLevelEntrys) {
                ViewBindings.BindToViewCollection(this, this.StageContent.LevelEntrys, this.LevelEntrysCreateView, this.LevelEntrysAdded, this.LevelEntrysRemoved, this._LevelEntrysParent, this._LevelEntrysViewFirst);
            }
        }
        
        /// <summary>
        /// By default the view is created by InstantiateView with the entry's model; override this
        /// to build entry views another way.
        /// </summary>
        public virtual ViewBase LevelEntrysCreateView(ViewModel viewModel) {
            return this.InstantiateView(viewModel);
        }
        
        /// <summary>
        /// Empty hooks that BindToViewCollection calls as entry views are added or removed.
        /// </summary>
        public virtual void LevelEntrysAdded(ViewBase view) {
        }
        
        public virtual void LevelEntrysRemoved(ViewBase view) {
        }
        
        /// <summary>
        /// The parameterless methods create a new command on each call and set the model as Sender
        /// before OnNext.
        /// </summary>
        public virtual void ExecuteLoadStageLevels() {
            var cmd = new LoadStageLevelsCommand();
            cmd.Sender = this.StageContent;
            this.StageContent.LoadStageLevels.OnNext(cmd);
        }
        
        public virtual void ExecuteUpdateAllEntrys() {
            var cmd = new UpdateAllEntrysCommand();
            cmd.Sender = this.StageContent;
            this.StageContent.UpdateAllEntrys.OnNext(cmd);
        }
        
        /// <summary>
        /// Overloads that take a command reuse the caller's instance and overwrite its Sender.
        /// </summary>
        public virtual void ExecuteLoadStageLevels(LoadStageLevelsCommand command) {
            command.Sender = this.StageContent;
            this.StageContent.LoadStageLevels.OnNext(command);
        }
        
        public virtual void ExecuteUpdateAllEntrys(UpdateAllEntrysCommand command) {
            command.Sender = this.StageContent;
            this.StageContent.UpdateAllEntrys.OnNext(command);
        }
    }
}
