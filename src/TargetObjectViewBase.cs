/*
 * Connects a target object in the scene to its TargetObjectViewModel. Bind subscribes
 * ReachExecuted to the view model's Reach command when _BindReach is on. The ExecuteReach
 * overloads push Reach commands into that stream, with the view model as sender.
 */
namespace RenleDor.BRIREREN
{
    using System;
    using UnityEngine;
    using Invert.Data;
	using uFrame.Attributes;
	using uFrame.Kernel;
	using Invert.StateMachine;
	using uFrame.Kernel.Serialization;
	using uFrame.Logging;
	using uFrame.MVVM;
	using uFrame.IOC;
	using uFrame.MVVM.Bindings;
	using uFrame.MVVM.Commands;
	using uFrame.MVVM.Services;
	using uFrame.MVVM.Signals;
	using UnityEngine.EventSystems;
	using UnityEngine.Events;
	using Object = UnityEngine.Object;
	using UniRx;

	public class TargetObjectViewBase : StageElementView
    {
		

		[HideInInspector]
		[UFToggleGroup("Reach")]
		public bool _BindReach = true;

		public override string DefaultIdentifier { 
			get {
				
				return base.DefaultIdentifier;
			}
		}

		public override System.Type ViewModelType { 
			get {
				
				return typeof(TargetObjectViewModel);
			}
		}

		public TargetObjectViewModel TargetObject { 
			get {
				// Throws InvalidCastException if the attached model is another type, and returns
				// null when no view model is attached.
				return (TargetObjectViewModel)this.ViewModelObject;
			}
		}

		protected override void InitializeViewModel(uFrame.MVVM.ViewModel model) {
			
 	        base.InitializeViewModel(model);
		}

		public override void Bind() {
			base.Bind();
			if(_BindReach) {
				ViewBindings.BindCommandExecuted<ReachCommand>(this, TargetObject.Reach, ReachExecuted );
			}
		}

		public virtual void ReachExecuted(ReachCommand command) {
			
		}

		public virtual void ExecuteReach() {
			this.TargetObject.Reach.OnNext(new ReachCommand() {
			    Sender = this.TargetObject
			});
		}

		/// <summary>
		/// Any Sender the caller set is overwritten with this view's model before the command is
		/// pushed.
		/// </summary>
		public virtual void ExecuteReach(ReachCommand command) {
			command.Sender = this.TargetObject;
			this.TargetObject.Reach.OnNext(command);
		}
	}
}
