/*
 * Declares an internal sealed settings class with an empty constructor and empty handlers for
 * setting-changing and settings-saving events.
 */
using System.ComponentModel;
using System.Configuration;

namespace CorUI.Wpf
{
    internal sealed class Settings {
        public Settings() {
        }

        private void SettingChangingEventHandler(object sender, SettingChangingEventArgs e) {

        }

        private void SettingsSavingEventHandler(object sender, CancelEventArgs e) {

        }
    }
}
