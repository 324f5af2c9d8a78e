// Stand-in for the DeviceLib library (DeviceLib.hotKey.HotKeys): hot keys caught in the application's message loop.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DeviceLib.hotKey
{
    public delegate void HotkeyDelegate(int id, string key);

    /// <summary>
    /// Keeps the hot keys registered by id; a key with the same modifiers (1 Alt, 2 Ctrl, 4 Shift)
    /// can be held by one id only. While any is registered, the key presses of the application's
    /// message loop are watched: a registered key raises HotkeyListener with its id and name, and
    /// is not passed on.
    /// </summary>
    public class HotKeys : IMessageFilter
    {
        private const int WM_KEYDOWN = 0x100;
        private const int WM_SYSKEYDOWN = 0x104;

        private class Registration
        {
            public int Modifiers;
            public Keys Key;
            public string Name;
        }

        private static HotKeys instance;

        private readonly Dictionary<int, Registration> registrations = new Dictionary<int, Registration>();

        public event HotkeyDelegate HotkeyListener;

        public static HotKeys getInstance()
        {
            if (instance == null)
            {
                instance = new HotKeys();
            }
            return instance;
        }

        /// <summary>False when another id already holds this key with these modifiers.</summary>
        public bool Regist(int id, int modifiers, Keys key, string name)
        {
            if (registrations.Any(r => r.Key != id && r.Value.Modifiers == modifiers && r.Value.Key == key))
            {
                return false;
            }
            if (registrations.Count == 0)
            {
                Application.AddMessageFilter(this);
            }
            registrations[id] = new Registration { Modifiers = modifiers, Key = key, Name = name };
            return true;
        }

        public void UnRegist(int id)
        {
            if (registrations.Remove(id) && registrations.Count == 0)
            {
                Application.RemoveMessageFilter(this);
            }
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN)
            {
                return false;
            }
            Keys key = (Keys)(m.WParam.ToInt64() & 0xFFFF);
            Keys held = Control.ModifierKeys;
            int modifiers = ((held & Keys.Alt) != 0 ? 1 : 0) | ((held & Keys.Control) != 0 ? 2 : 0) | ((held & Keys.Shift) != 0 ? 4 : 0);
            foreach (KeyValuePair<int, Registration> r in registrations)
            {
                if (r.Value.Key == key && r.Value.Modifiers == modifiers)
                {
                    HotkeyListener?.Invoke(r.Key, r.Value.Name);
                    return true;
                }
            }
            return false;
        }
    }
}
