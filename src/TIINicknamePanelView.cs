namespace RenleDor.BRIREREN
{
    
    
    /// <summary>
    /// User customizable view, this is the best place to implement your view logic and override the base methods
    /// </summary>
    public class TIINicknamePanelView : TIINicknamePanelViewBase
    {
        protected override void InitializeViewModel(uFrame.MVVM.ViewModel model)
        {
            base.InitializeViewModel(model);
        }

        /// <summary>
        /// Keep base.Bind(), because without it the nickname, tip and OK button bindings never
        /// happen.
        /// </summary>
        public override void Bind()
        {
            base.Bind();
        }
    }
}
