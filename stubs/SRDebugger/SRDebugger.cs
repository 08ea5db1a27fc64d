// Stand-in for SRDebugger, the debug panel that hosts SROptions: only its property-changed delegate.
public delegate void SROptionsPropertyChanged(object sender, string propertyName);
