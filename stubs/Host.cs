// Managed entry points of the stand-in host (stubs/host.c), which stands in for the native host
// program: it hands out the objects the host owns, says what they hold, and calls managed dialogs
// as the host does.
using System;
using System.Runtime.InteropServices;

namespace StandIn
{
    public static class Host
    {
        [DllImport("host", EntryPoint = "host_settings")]
        public static extern IntPtr Settings();

        [DllImport("host", EntryPoint = "host_repository")]
        public static extern IntPtr Repository(IntPtr settings);

        [DllImport("host", EntryPoint = "host_broker_settings")]
        public static extern IntPtr BrokerSettings(string systemsList);

        [DllImport("host", EntryPoint = "host_broker_plugin")]
        public static extern IntPtr BrokerPlugin(bool hasProperties);

        [DllImport("host", EntryPoint = "host_auto_trading_plugin")]
        public static extern IntPtr AutoTradingPlugin(bool hasSettings);

        [DllImport("host", EntryPoint = "host_pref_online")]
        public static extern IntPtr PrefOnline(int hideShowOnStartupCheck);

        /// <summary>What the object holds under a dotted member path, as edited or as applied.</summary>
        [DllImport("host", EntryPoint = "host_value")]
        [return: MarshalAs(UnmanagedType.BStr)]
        public static extern string Value(IntPtr obj, string path, bool applied = false);

        [DllImport("host", EntryPoint = "host_show_dialog")]
        public static extern int ShowDialog(IntPtr dialog, IntPtr settings, IntPtr repository, long parent, out int result);

        [DllImport("host", EntryPoint = "host_show_control")]
        public static extern int ShowControl(IntPtr dialog, IntPtr settings, IntPtr repository, long parent,
            int x, int y, int width, int height, int apply, out long hwnd, out int closed);

        /// <summary>The managed wrapper of a host object, as the host's callers receive it.</summary>
        public static T Object<T>(IntPtr obj) => (T)Marshal.GetObjectForIUnknown(obj);
    }
}
