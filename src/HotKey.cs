using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Tijdschrijven.WinformUI
{
    /// <summary>
    /// Globale sneltoets: registreert de toets voor het venster (Handle) en meldt HotKeyPressed
    /// wanneer de toets met dit id wordt ingedrukt.
    /// </summary>
    public class HotKey : IMessageFilter, IDisposable
    {
        [Flags]
        public enum KeyModifiers
        {
            None = 0,
            Alt  = 1
        }

        private const int WM_HOTKEY = 0x0312;

        [DllImport("user32.dll")]
        private static extern bool RegisterHotKey(IntPtr hWnd, int id, KeyModifiers fsModifiers, Keys vk);

        [DllImport("user32.dll")]
        private static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        private int  _id;
        private bool _registered = false;
        private Keys _key        = Keys.None;

        public IntPtr       Handle;
        public KeyModifiers KeyModifier;
        public int          TaakId;

        public event EventHandler HotKeyPressed;

        public HotKey(int id)
        {
            _id = id;
            Application.AddMessageFilter(this);
        }

        /// <summary>
        /// De toets; bij het zetten wordt de sneltoets (opnieuw) geregistreerd.
        /// </summary>
        public Keys Key
        {
            get { return _key; }
            set
            {
                UnregisterHotkey();
                _key = value;
                _registered = RegisterHotKey(Handle, _id, KeyModifier, _key);
            }
        }

        public void UnregisterHotkey()
        {
            if (_registered)
                UnregisterHotKey(Handle, _id);
            _registered = false;
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == WM_HOTKEY && (int)m.WParam == _id)
            {
                if (HotKeyPressed != null)
                    HotKeyPressed(this, EventArgs.Empty);
                return true;
            }
            return false;
        }

        public void Dispose()
        {
            UnregisterHotkey();
            Application.RemoveMessageFilter(this);
        }
    }
}
