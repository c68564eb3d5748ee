using System;
using System.Windows.Forms;

namespace Albeno.Controls
{
    /// <summary>
    /// Broadcasts that the triggers of a grid go to sleep (stop reacting to the grid's changes) or
    /// wake up; every component hooked to a grid takes the state for its own grid.
    /// </summary>
    public static class EpH_DGV_TriggerSleepBroker
    {
        /// <summary>
        /// Raised with the grid and its new sleep state.
        /// </summary>
        public static event Action<DataGridView, bool> StaticTriggerSleepChanged;

        /// <summary>
        /// Puts the triggers of the grid to sleep (true) or wakes them, telling every subscriber.
        /// </summary>
        public static void SetTriggerSleep(DataGridView dgv, bool sleep)
        {
            StaticTriggerSleepChanged?.Invoke(dgv, sleep);
        }
    }
}
