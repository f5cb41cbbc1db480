#pragma warning disable CS1591

namespace mic
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __UserControl1_SinkHelper : __UserControl1
    {
        /// <summary>
        /// Holds the connection-point cookie for this sink's event subscription; zero means the
        /// sink is not currently advised on the control.
        /// </summary>
        public int m_dwCookie;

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
        /// <summary>
        /// The DispIds must match the component's type library, because late-bound callers dispatch
        /// by these numbers rather than by name.
        /// </summary>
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

    [Guid("D52CC9AA-E78B-46F5-8197-2668716C9253")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class clsSmoothClass : _clsSmooth, clsSmooth
    {
        /// <summary>
        /// Members are extern and InternalCall, so the runtime forwards each call to the COM
        /// object; the DispIds must mirror _clsSmooth.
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
