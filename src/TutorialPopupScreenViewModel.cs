/*
 * Adds two plain public fields, a flag and a position, to the tutorial popup view model; the base
 * class's Read and Write do not store them.
 */
using uFrame.Kernel;
using uFrame.Kernel.Serialization;
using uFrame.MVVM;
using UnityEngine;

namespace RenleDor.BRIREREN
{
    public class TutorialPopupScreenViewModel : TutorialPopupScreenViewModelBase
    {
        public bool HaveInitScreen;//是否已经初始化过场景
        public Vector3 Pos;//引导框和箭头指向的元素的位置

        public TutorialPopupScreenViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }
    }

}
