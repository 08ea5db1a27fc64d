/*
 * Links a world-edge object to a WorldEdgeViewModel, adding no bindings beyond its base class.
 * ExecuteOutOf pushes an OutOf command, with Sender set to the view model, onto the view model's
 * OutOf stream.
 */
using System;
using UnityEngine;
using uFrame.Attributes;
using uFrame.Kernel;
using UniRx;
using uFrame.MVVM;
using uFrame.MVVM.Bindings;
using RenleDor.BRIREREN;

namespace RenleDor.BRIREREN
{
    public class WorldEdgeViewBase : StageElementView
    {
        public override string DefaultIdentifier
        {
            get
            {
                return base.DefaultIdentifier;
            }
        }

        public override Type ViewModelType
        {
            get
            {
                return typeof(WorldEdgeViewModel);
            }
        }

        public WorldEdgeViewModel WorldEdge
        {
            get
            {
                // Throws InvalidCastException if the bound view model is of another type, and
                // returns null when none is bound, in which case both ExecuteOutOf overloads
                // throw.
                return (WorldEdgeViewModel)ViewModelObject;
            }
        }

        protected override void InitializeViewModel(ViewModel model)
        {
            base.InitializeViewModel(model);
        }

        public override void Bind()
        {
            base.Bind();
        }

        public virtual void ExecuteOutOf()
        {
            WorldEdge.OutOf.OnNext(new OutOfCommand() {Sender = WorldEdge});
        }
        public virtual void ExecuteOutOf(OutOfCommand command)
        {
            command.Sender = WorldEdge;
            WorldEdge.OutOf.OnNext(command);
        }
    }
}
