using System;
using System.Collections.Generic;
using Invert.StateMachine;
using uFrame.Kernel;
using uFrame.MVVM;
using UnityEngine;

namespace RenleDor.BRIREREN
{
    public class GiftBoxScreenViewModel : ShopSubScreenViewModel
    {
        public GiftBoxScreenViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public override void Bind()
        {
            base.Bind();
        }
    }
}
