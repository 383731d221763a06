using BELRANIA.Models;

namespace BELRANIA.Views
{
    /// <summary>
    /// Create suitable view on request
    /// </summary>
    public static class CommandPanelResolver
    {
        /// <summary>
        /// Returns view for specific device
        /// </summary>
        /// <param name="model">Device to view</param>
        public static CommandPanelBase CreateFor(object model)
        {
            // mazda
            if (model is Dashboard_Prog1050)
            {
                return new CommandPanelMazda();
            }
            // Both Mazda program models get the same panel.
            if (model is Dashboard_Prog1099)
            {
                return new CommandPanelMazda();
            }

            if (model is Speedsignal)
            {
                return new CommandPanelSpeedSignal();
            }

            // Any unmatched model falls back to CommandPanelA, which reads its options from a
            // Dashboard.
            return new CommandPanelA();
        }
    }


}
