using uFrame.MVVM;
using UnityEngine;
using RenleDor.BRIREREN;

namespace RenleDor.BRIREREN {
	/// <summary>
	/// Side panel view with no bound properties. It only sends ClickScoreToLockSelf to its model.
	/// </summary>
	public class LeaderboardRightScreenViewBase : MenuCommonScreenView {
		public override string DefaultIdentifier {
			get { return base.DefaultIdentifier; }
		}
		
		public override System.Type ViewModelType { 
			get{ return typeof(LeaderboardRightScreenViewModel); }
		}
		
		public LeaderboardRightScreenViewModel LeaderboardRightScreen { 
			get{ return (LeaderboardRightScreenViewModel)ViewModelObject; }
		}

		/// <summary>
		/// Initializes the <see cref="ViewModel"/>.  This method can be overridden for custom initializations of the <see cref="LeaderboardRightScreenViewModel"/>.
		/// </summary>
		/// <param name="model">The <see cref="LeaderboardRightScreenViewModel"/> being initialized.</param>
		protected override void InitializeViewModel(ViewModel model){
			base.InitializeViewModel(model);
		}

		/// <summary>
		/// Binds the <see cref="LeaderboardRightScreenViewModel"/> to the View.
		/// </summary>
		public override void Bind() {
			// There are no bindings beyond the base ones. Subclasses add theirs after calling
			// this.
			base.Bind();
		}

		/// <summary>
		/// Executes the <see cref="LeaderboardRightScreenViewModel"/> command: <see cref="ClickScoreToLockSelf"/>
		/// </summary>
		public virtual void ExecuteClickScoreToLockSelf () {
			LeaderboardRightScreen.ClickScoreToLockSelf.OnNext(new ClickScoreToLockSelfCommand {
				Sender = LeaderboardRightScreen,
			});
		}
		
		public virtual void ExecuteClickScoreToLockSelf (ClickScoreToLockSelfCommand command) {
			// Sender is replaced with this view's model before the command is sent.
			command.Sender = LeaderboardRightScreen;
			LeaderboardRightScreen.ClickScoreToLockSelf.OnNext(command);
		}
	}
}
