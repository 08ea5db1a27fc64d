using uFrame.MVVM;
using uFrame.MVVM.Bindings;
using UnityEngine;
using UnityEngine.Serialization;
using RenleDor.BRIREREN;

namespace RenleDor.BRIREREN {
	/// <summary>
	/// Base view that hosts sub-screens. Each CenterCommonScreenViewModel in CenterScreens gets its
	/// own view, and subclasses receive Added and Removed hooks.
	/// </summary>
	public class CenterScreenViewBase : MenuCommonScreenView {
		#region Fields
	
		/// <summary>
		/// This transform and the viewFirst flag below are passed straight to BindToViewCollection
		/// as the parent and ordering options for the sub-screen views.
		/// </summary>
		[UFGroup("CenterScreens")]
		[SerializeField]
		[FormerlySerializedAs("_CenterScreensparent")]
		[HideInInspector]
		protected Transform _CenterScreensParent;
	
		[UFGroup("CenterScreens")]
		[SerializeField]
		[HideInInspector]
		[FormerlySerializedAs("_CenterScreensviewFirst")]
		protected bool _CenterScreensViewFirst;
	
		/// <summary>
		/// This has the same serialized name as the settings screen's field, but the value belongs
		/// to this view alone.
		/// </summary>
		[SerializeField]
		[HideInInspector]
		[FormerlySerializedAs("_GUIAnimationFlagonlyWhenChanged")]
		[UFGroup("GUIAnimationFlag")]
		protected bool _GUIAnimationFlagOnlyWhenChanged;

		[UFToggleGroup("CenterScreens")]
		[HideInInspector]
		public bool _BindCenterScreens = true;
	
		[UFToggleGroup("GUIAnimationFlag")]
		[HideInInspector]
		public bool _BindGUIAnimationFlag = true;
		#endregion

		public override string DefaultIdentifier {
			get { return base.DefaultIdentifier; }
		}
		
		public override System.Type ViewModelType { 
			get{ return typeof(CenterScreenViewModel); }
		}
		
		public CenterScreenViewModel CenterScreen { 
			get{ return (CenterScreenViewModel)ViewModelObject; }
		}

		/// <summary>
		/// Initializes the <see cref="ViewModel"/>.  This method can be overridden for custom initializations of the <see cref="CenterScreenViewModel"/>.
		/// </summary>
		/// <param name="model">The <see cref="CenterScreenViewModel"/> being initialized.</param>
		protected override void InitializeViewModel(ViewModel model){
			// There is nothing to copy here, because this view serializes no view-model property
			// values.
			base.InitializeViewModel(model);
		}

		/// <summary>
		/// Binds the <see cref="CenterScreenViewModel"/> to the View.
		/// </summary>
		public override void Bind() {
			base.Bind();
			if (this._BindCenterScreens){
				// When _BindCenterScreens is false, changes to the CenterScreens collection create
				// or remove no views here.
				this.BindToViewCollection<CenterCommonScreenViewModel>(CenterScreen.CenterScreens, CenterScreensCreateView, CenterScreensAdded, CenterScreensRemoved, _CenterScreensParent, _CenterScreensViewFirst);
			}
		
			if (this._BindGUIAnimationFlag){
				this.BindProperty(CenterScreen.GUIAnimationFlagProperty, GUIAnimationFlagChanged, this._GUIAnimationFlagOnlyWhenChanged);
			}
		}

		/// <summary>
		/// Creates the <see cref="ViewBase"/> for the specified <paramref name="viewModel"/>.  This method can be overridden to provide custom handling of the ViewModel instantiation.
		/// </summary>
		/// <param name="viewModel">The <see cref="CenterCommonScreenViewModel"/> to create the <see cref="ViewBase"/> container for.</param>
		/// <returns>A <see cref="ViewBase"/> that contains the View.</returns>
		public virtual ViewBase CenterScreensCreateView (ViewModel viewModel)
		{
			// By default this uses InstantiateView. Override it to supply a custom view for a
			// given sub-screen model.
			return InstantiateView(viewModel);
		}

		/// <summary>
		/// Override to add logic whenever a <see cref="CenterCommonScreenViewModel"/> is bound to a <see cref="ViewBase"/>.
		/// </summary>
		/// <param name="view">The <see cref="ViewBase"/> that was added.</param>
		public virtual void CenterScreensAdded(ViewBase view)
		{ }

		/// <summary>
		/// Override to add logic whenever a <see cref="CenterCommonScreenViewModel"/> is bound to a <see cref="ViewBase"/> that is to be removed.  For instance, this would be called in when the parent ViewModel's <see cref="ViewModelCollection{T}"/> has a <see cref="ViewModelCollection{T}.Remove"/> invoked.
		/// </summary>
		/// <param name="view">The <see cref="ViewBase"/> that is to be removed.</param>
		public virtual void CenterScreensRemoved(ViewBase view)
		{ }

		/// <summary>
		/// <para>
		/// Called when <see cref="CenterScreenViewModel.GUIAnimationFlag"/> changed.
		/// </para>
		/// 
		/// </summary>
		public virtual void GUIAnimationFlagChanged(string arg1) {
		}
		

		/// <summary>
		/// Executes the <see cref="CenterScreenViewModel"/> command: <see cref="CloseToMain"/>
		/// </summary>
		public virtual void ExecuteCloseToMain () {
			CenterScreen.CloseToMain.OnNext(new CloseToMainCommand {
				Sender = CenterScreen,
			});
		}
		
		public virtual void ExecuteCloseToMain (CloseToMainCommand command) {
			command.Sender = CenterScreen;
			CenterScreen.CloseToMain.OnNext(command);
		}
		
		public virtual void ExecuteChangeCurrentScreenType (ChangeCurrentScreenTypeCommand command) {
			// As in every command overload, the caller's Sender is replaced with this view's
			// model.
			command.Sender = CenterScreen;
			CenterScreen.ChangeCurrentScreenType.OnNext(command);
		}
		
        /// <summary>
        /// Executes the <see cref="CenterScreenViewModel"/> command: <see cref="ChangeCurrentScreenType"/>
        /// </summary>
		public virtual void ExecuteChangeCurrentScreenType (System.Type arg) {
			// The Argument is a System.Type rather than a screen instance. The handler of
			// ChangeCurrentScreenType decides what it means.
			CenterScreen.ChangeCurrentScreenType.OnNext(new ChangeCurrentScreenTypeCommand {
				Sender = CenterScreen,
				Argument = arg,
			});
		}
	}
}
