using System;
using System.Windows;

namespace CustomContextMenu
{
    // The members of the tray menu window that ContextMenu.xaml.cs and its callers use but did not hold.
    public partial class ContextMenu
    {
        /// <summary>Adds a row in the argument order the App uses; index -1 appends.</summary>
        public ContextMenuItem AddContextMenuItem(int index, string text, string description, Icons icon, bool isChecked, bool isEnabled, object tag)
            => AddItem(text, description, icon, tag, isEnabled, isChecked, index);

        /// <summary>Opens the menu next to the mouse cursor (in the same scaled units as the monitor rect).</summary>
        public void ShowMenu()
        {
            var cursor = MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.sourceGuidSoapYear.GetCursorPosition();
            position.X = cursor.TextWriterSerialize;
            position.Y = cursor.ReleaseMutexsetObjectMode;
            Show();
        }

        /// <summary>A click on a row (or losing focus) closes the menu; the row's own Click does the work.</summary>
        private void MenuItem_Click(object sender, EventArgs e)
        {
            CloseMenu();
        }

        private void ContextMenu_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            UpdatePosition();
        }
    }
}
