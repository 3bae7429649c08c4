#pragma warning disable 1591

namespace ObneTro
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// IAppEvents_OnGetDataEventHandler delegate
    /// </summary>
    [TypeIdentifierAttribute("96d9b72c-93f3-4d0c-90bb-1466845156ef", "ObneTro.IAppEvents_OnGetDataEventHandler")]
    public delegate void IAppEvents_OnGetDataEventHandler();

    /// <summary>
    /// IAppEvents_OnStartStoringEventHandler delegate
    /// </summary>
    [TypeIdentifierAttribute("96d9b72c-93f3-4d0c-90bb-1466845156ef", "ObneTro.IAppEvents_OnStartStoringEventHandler")]
    public delegate void IAppEvents_OnStartStoringEventHandler();

    /// <summary>
    /// IChannel Interface
    /// </summary>
    [ComImport()]
    [GuidAttribute("CAE48A7C-581E-4C0B-AE4F-7A2EB89C0DFF")]
    [TypeIdentifierAttribute()]
    public interface IChannel
    {
     
        /// <summary>
        /// Used Property
        /// </summary>
        [DispId(215)]
        bool Used
        {
            // Accessors repeat the property's DispId, so IDispatch property get and put calls both
            // resolve to the same member.
            [DispId(215)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            // In marks the setter's value as passed into the COM object only.
            [param: In()]
            [DispId(215)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            set;
        }
         
        /// <summary>
        /// CreateConnection Method
        /// </summary>
        [DispId(237)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IChannelConnection CreateConnection();
    }

    /// <summary>
    /// IChannelConnection Interface
    /// </summary>
    [ComImport()]
    [GuidAttribute("44F950D5-4DB2-4BC8-A636-653D98CBF652")]
    [TypeIdentifierAttribute()]
    public interface IChannelConnection
    {

        /// <summary>
        /// AType Property
        /// </summary>
        [DispId(201)]
        ConnTypes AType
        {
            // The property takes one of the ConnTypes values, which cross COM as their integer
            // values.
            [DispId(201)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [param: In()]
            [DispId(201)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// NumBlocks Property
        /// </summary>
        [DispId(203)]
        int NumBlocks
        {
            // Read-only. Program takes the smaller of this count across both connections and
            // passes it to GetDataBlocks. It then indexes the returned VARIANT as one flat run of
            // samples, BlockSize samples per block.
            [DispId(203)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// GetDataBlocks Method
        /// </summary>
        [DispId(205)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetDataBlocks([In()] int NumBlocks);

        /// <summary>
        /// BlockSize Property
        /// </summary>
        [DispId(207)]
        int BlockSize
        {
            // Program multiplies block counts by this size to get sample offsets, so block n
            // covers indices (n-1)*BlockSize up to n*BlockSize-1. For example, with a BlockSize of
            // 50, block 2 covers indices 50 to 99.
            [DispId(207)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            // The setter is dispatched under the same DispId as the getter, so reads and writes go
            // to one property on the COM side.
            [param: In()]
            [DispId(207)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Start Method
        /// </summary>
        [DispId(216)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Start();
    }

    /// <summary>
    /// IApp Interface
    /// </summary>
    [ComImport()]
    [GuidAttribute("00D1473C-9F6D-4527-82EC-86A1C9843419")]
    [TypeIdentifierAttribute()]
    public interface IApp
    {

        /// <summary>
        /// GetChannel Method
        /// </summary>
        [DispId(101)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IChannel GetChannel([In()] int Index);

        /// <summary>
        /// Start Method
        /// </summary>
        [DispId(102)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Start();
    }

    /// <summary>
    /// IAppEvents_Event Interface
    /// </summary>
    [ComImport()]
    [GuidAttribute("B8249673-21D1-40E2-8740-FF59E2B70FBF")]
    [TypeIdentifierAttribute("96d9b72c-93f3-4d0c-90bb-1466845156ef", "ObneTro.IAppEvents_Event")]
    public interface IAppEvents_Event
    {

        /// <summary>
        /// OnGetData Event
        /// </summary>
        event IAppEvents_OnGetDataEventHandler OnGetData;
    }

    /// <summary>
    /// App Interface
    /// </summary>
    [ComImport()]
    [GuidAttribute("5FA7E351-12E6-4D1E-9422-3A0A3A971268")]
    [CoClass(typeof(AppClass))]
    [TypeIdentifierAttribute()]
    public interface App : IApp, IAppEvents_Event
    {
    }

    /// <summary>
    /// ConnTypes Enumeration
    /// </summary>
    [GuidAttribute("41973FE5-943D-43E2-8F5F-B8C0A34E22C3")]
    [TypeIdentifierAttribute("96d9b72c-93f3-4d0c-90bb-1466845156ef", "ObneTro.ConnTypes")]
    public enum ConnTypes
    {
        /// <summary>
        /// The values are explicit because these integers are what pass through COM in AType, so
        /// renumbering them would change what the object receives.
        /// </summary>
        ctLast = 0,
        ctOverlap = 1,
        ctTrigger = 2,
        ctNew = 3,
    }
}
#pragma warning restore 1591
