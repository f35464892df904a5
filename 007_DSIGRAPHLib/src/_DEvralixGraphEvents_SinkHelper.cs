namespace DSIGRAPHLib
{
    /// <summary>
    /// No class interface is generated, so COM sees only _DEvralixGraphEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _DEvralixGraphEvents_SinkHelper : _DEvralixGraphEvents
    {
        public int m_dwCookie;
        internal _DEvralixGraphEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
}
