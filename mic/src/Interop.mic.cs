/*
 * COM interop declarations with no managed logic. _UserControl1 is a late-bound IDispatch
 * interface exposing two clsSmooth objects and a float property. clsSmooth is backed by the COM
 * class clsSmoothClass, whose methods the runtime forwards to the registered COM object.
 */
#pragma warning disable CS1591

namespace mic
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("C5BED51C-64EB-4D69-A4AF-5CE20E656898")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _UserControl1
    {
        /// <summary>
        /// These dispatch IDs must match the COM type library. The getter and setter share one ID
        /// because IDispatch tells them apart by invoke kind, not by ID.
        /// </summary>
        [DispId(1073938432)]
        clsSmooth clsVUSmoothL { [DispId(1073938432)] get; [DispId(1073938432)] set; }
        [DispId(1073938433)]
        clsSmooth clsVUSmoothR { [DispId(1073938433)] get; [DispId(1073938433)] set; }
        [DispId(1073938438)]
        float 音量 { [DispId(1073938438)] get; [DispId(1073938438)] set; }
    }

    [Guid("28C17128-C982-4788-8C6B-C8F40A3C3585")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComImport()]
    public interface __UserControl1
    {
    }

    /// <summary>
    /// Links this empty event interface to the source interface __UserControl1 and its event
    /// provider type, so no events can be subscribed through it.
    /// </summary>
    [ComEventInterface(typeof(__UserControl1), typeof(__UserControl1_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface __UserControl1_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __UserControl1_SinkHelper : __UserControl1
    {
        public int m_dwCookie;

        /// <summary>
        /// The constructor is internal, so only this assembly can create sinks. The cookie starts
        /// at zero.
        /// </summary>
        internal __UserControl1_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    [Guid("AA34BBC5-686E-4EE7-87DE-680AED970935")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _clsSmooth
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030000)]
        void SmoothNew([In] int size);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030001)]
        void SmoothAdd([In] float sample);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030002)]
        float SmoothGetMax();
    }

    /// <summary>
    /// The CoClass attribute lets C# write new clsSmooth(), which the runtime turns into creating
    /// clsSmoothClass. This interface reuses the Guid of _clsSmooth.
    /// </summary>
    [Guid("AA34BBC5-686E-4EE7-87DE-680AED970935")]
    [CoClass(typeof(clsSmoothClass))]
    [ComImport()]
    public interface clsSmooth : _clsSmooth
    {
    }

    [Guid("D52CC9AA-E78B-46F5-8197-2668716C9253")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class clsSmoothClass : _clsSmooth, clsSmooth
    {
        /// <summary>
        /// Each extern InternalCall method has no managed body, and the runtime dispatches it to
        /// the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030000)]
        public virtual extern void SmoothNew([In] int size);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030001)]
        public virtual extern void SmoothAdd([In] float sample);
        [DispId(0x60030002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern float SmoothGetMax();
    }
}

#pragma warning restore CS1591
