using System;
using System.Collections.Generic;
using Invert.StateMachine;
using uFrame.Kernel;
using uFrame.MVVM;
using UnityEngine;

namespace RenleDor.BRIREREN
{
    public class GizmoWoodViewModel : GizmoViewModel
    {
        public GizmoWoodViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public override void Bind()
        {
            base.Bind();
        }
    }
}
