namespace ElneTra.SmartBrowser.Mui {
    /// <summary>
    /// Empty marker class named after the project.
    /// </summary>
    public class SmartBrowserMuiHack {
    }
}
