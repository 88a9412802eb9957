// Stand-in for the ActiveX host (System.Windows.Forms.AxHost) under Mono, which has no COM: the base
// class of the program's AxHost wrappers (AxXTXApp, AxDxrOcx, AxNetVideo, ...), each declared as
// `: ActiveXHost.AxDeviceHost` and keeping its base("clsid") call. Instead of creating the COM control,
// it creates the device stand-in whose class carries that CLSID (see AxDevice), hands it to the
// wrapper's own AttachInterfaces, creates the wrapper's event multicaster (its field eventMulticaster)
// as the wrapper's CreateSink does and gives it to the device, so calls reach the device and its events
// reach the program through the multicaster. This happens at EndInit (as the designer
// code calls it) or when the window is created, whichever comes first. With no device for the CLSID
// the control stays empty, like a control that is not installed (its calls throw
// InvalidActiveXStateException). Its window, Visible and Dispose are a plain Control's; nothing calls COM.
// HasDevice answers, for the programs' "is this control installed" checks, whether a device exists.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ActiveXHost
{
    public class AxDeviceHost : AxHost, ISupportInitialize
    {
        private delegate void WndProcCall(Control control, ref Message m);
        private delegate bool PreProcessCall(Control control, ref Message m);

        // Mono's AxHost throws in these members or calls COM; the stand-in gives Control's own behaviour.
        private static readonly Action<Control> controlCreateHandle = ControlMethod<Action<Control>>("CreateHandle");
        private static readonly Action<Control, EventArgs> controlOnHandleCreated = ControlMethod<Action<Control, EventArgs>>("OnHandleCreated", typeof(EventArgs));
        private static readonly Action<Control, EventArgs> controlOnLostFocus = ControlMethod<Action<Control, EventArgs>>("OnLostFocus", typeof(EventArgs));
        private static readonly Action<Control, bool> controlSetVisibleCore = ControlMethod<Action<Control, bool>>("SetVisibleCore", typeof(bool));
        private static readonly Action<Control, ISite> controlSetSite = ControlMethod<Action<Control, ISite>>("set_Site", typeof(ISite));
        private static readonly Func<Control, char, bool> controlIsInputChar = ControlMethod<Func<Control, char, bool>>("IsInputChar", typeof(char));
        private static readonly Func<Control, char, bool> controlProcessMnemonic = ControlMethod<Func<Control, char, bool>>("ProcessMnemonic", typeof(char));
        private static readonly Func<Control, Rectangle, SizeF, BoundsSpecified, Rectangle> controlGetScaledBounds =
            ControlMethod<Func<Control, Rectangle, SizeF, BoundsSpecified, Rectangle>>("GetScaledBounds", typeof(Rectangle), typeof(SizeF), typeof(BoundsSpecified));
        private static readonly WndProcCall controlWndProc = ControlMethod<WndProcCall>("WndProc", typeof(Message).MakeByRefType());
        private static readonly PreProcessCall controlPreProcessMessage = ControlMethod<PreProcessCall>("PreProcessMessage", typeof(Message).MakeByRefType());

        private static readonly FieldInfo instanceField = typeof(AxHost).GetField("instance", BindingFlags.Instance | BindingFlags.NonPublic);
        private static readonly Dictionary<Guid, Type> devices = new Dictionary<Guid, Type>();
        private static readonly HashSet<string> scanned = new HashSet<string>();
        private static bool baseDirectoryScanned;

        private readonly Guid clsid;
        private AxDevice device;

        protected AxDeviceHost(string clsid) : base(clsid)
        {
            this.clsid = new Guid(clsid);
        }

        /// <summary>The device stand-in attached to this control, or null.</summary>
        public AxDevice Device
        {
            get { return device; }
        }

        /// <summary>Whether a device stand-in answers to the CLSID, i.e. the control counts as installed.</summary>
        public static bool HasDevice(string clsid)
        {
            return FindDevice(new Guid(clsid)) != null;
        }

        /// <summary>Whether a device stand-in answers to the CLSID of an interop coclass (its [Guid]),
        /// e.g. HasDevice(assembly.GetType("NetVideoLib.NetVideoClass")); false for null.</summary>
        public static bool HasDevice(Type coclass)
        {
            return coclass != null && coclass.IsDefined(typeof(GuidAttribute), false) && FindDevice(coclass.GUID) != null;
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            AttachDevice();
        }

        // The adapters also call BeginInit/EndInit on the wrapper itself (AxHost's own, not virtual).
        public new void BeginInit()
        {
        }

        public new void EndInit()
        {
            AttachDevice();
        }

        private void AttachDevice()
        {
            if (device != null)
                return;
            Type type = FindDevice(clsid);
            if (type == null)
                return;
            device = (AxDevice)Activator.CreateInstance(type);
            instanceField.SetValue(this, device);
            AttachInterfaces();
            // What the wrapper's CreateSink does, less its ConnectionPointCookie: Mono's throws in its
            // constructor and again in its finalizer, which ends the process.
            object sink = null;
            FieldInfo sinkField = null;
            for (Type t = GetType(); sinkField == null && t != typeof(AxDeviceHost); t = t.BaseType)
                sinkField = t.GetField("eventMulticaster", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
            if (sinkField != null)
            {
                sink = Activator.CreateInstance(sinkField.FieldType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { this }, null);
                sinkField.SetValue(this, sink);
            }
            device.Attach(this, sink);
        }

        private static Type FindDevice(Guid clsid)
        {
            lock (devices)
            {
                Type type;
                if (devices.TryGetValue(clsid, out type))
                    return type;
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                    Register(assembly);
                if (!devices.ContainsKey(clsid) && !baseDirectoryScanned)
                {
                    baseDirectoryScanned = true;
                    foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
                    {
                        try
                        {
                            Register(Assembly.Load(AssemblyName.GetAssemblyName(file)));
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                devices.TryGetValue(clsid, out type);
                return type;
            }
        }

        private static void Register(Assembly assembly)
        {
            string hostName = typeof(AxDevice).Assembly.GetName().Name;
            if (!scanned.Add(assembly.FullName) || !assembly.GetReferencedAssemblies().Any(r => r.Name == hostName))
                return;
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types;
            }
            foreach (Type t in types)
            {
                if (t != null && !t.IsAbstract && typeof(AxDevice).IsAssignableFrom(t) && t.IsDefined(typeof(GuidAttribute), false))
                    devices[t.GUID] = t;
            }
        }

        protected override void CreateHandle()
        {
            AttachDevice();
            controlCreateHandle(this);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            controlOnHandleCreated(this, e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            controlOnLostFocus(this, e);
        }

        protected override void SetVisibleCore(bool value)
        {
            controlSetVisibleCore(this, value);
        }

        public override ISite Site
        {
            get { return base.Site; }
            set { controlSetSite(this, value); }
        }

        protected override bool IsInputChar(char charCode)
        {
            return controlIsInputChar(this, charCode);
        }

        protected override bool ProcessMnemonic(char charCode)
        {
            return controlProcessMnemonic(this, charCode);
        }

        protected override Rectangle GetScaledBounds(Rectangle bounds, SizeF factor, BoundsSpecified specified)
        {
            return controlGetScaledBounds(this, bounds, factor, specified);
        }

        protected override void WndProc(ref Message m)
        {
            controlWndProc(this, ref m);
        }

        public override bool PreProcessMessage(ref Message msg)
        {
            return controlPreProcessMessage(this, ref msg);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && device != null)
            {
                device.Detach();
                device = null;
                instanceField.SetValue(this, null);
            }
            base.Dispose(disposing);
        }

        // A delegate calling Control's own implementation of a method that AxHost overrides (C# has no base.base).
        private static T ControlMethod<T>(string name, params Type[] parameters) where T : class
        {
            MethodInfo method = typeof(Control).GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, parameters, null);
            DynamicMethod call = new DynamicMethod("Control." + name, method.ReturnType,
                new[] { typeof(Control) }.Concat(parameters).ToArray(), typeof(AxDeviceHost), true);
            ILGenerator il = call.GetILGenerator();
            for (int i = 0; i <= parameters.Length; i++)
                il.Emit(OpCodes.Ldarg, i);
            il.Emit(OpCodes.Call, method);
            il.Emit(OpCodes.Ret);
            return (T)(object)call.CreateDelegate(typeof(T));
        }
    }
}
