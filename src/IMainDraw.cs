namespace GpsPlayer
{
    /// <summary>
    /// The main window, as the map window sees it: it redraws its corners when the map docks or undocks.
    /// </summary>
    public interface IMainDraw
    {
        void DrawRoundMainWindows();
    }
}
