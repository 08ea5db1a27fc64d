/*
 * Extends the generated nickname panel view model with a public on_process flag that starts false,
 * and keeps the base constructor.
 */
namespace RenleDor.BRIREREN
{
    
    
    /// <summary>
    /// User Extensible ViewModel Class
    /// </summary>
    public class TIINicknamePanelViewModel : TIINicknamePanelViewModelBase
    {
	public bool on_process = false;
	
        public TIINicknamePanelViewModel(uFrame.Kernel.IEventAggregator aggregator) : 
                base(aggregator)
        {
        }
    }
}
