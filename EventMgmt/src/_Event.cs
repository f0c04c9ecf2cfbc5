/*
 * Declares a late-bound (IDispatch) COM contract: four methods each take one event as an XML
 * string and return a bool, one starts a synchronisation step, and one gives a SyncID for a user.
 * The DispIds fix each member's dispatch number.
 */
namespace EventMgmt {
    using System;
    using System.Runtime.InteropServices;
    
    
    [Guid("5B0E3F6C-2D41-4f8a-9C37-8E1A6D4B2F90")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _Event
    {
        
        [DispId(1)]
        bool LogSystemEvent(string sSystemEventXmlString);
        [DispId(2)]
        bool LogErrorEvent(string sErrorEventXmlString);
        [DispId(3)]
        bool LogMaintenceEvent(string sMaintenceEventXmlString);
        [DispId(4)]
        bool LogRunEvent(string sRunEventXmlString);
        [DispId(5)]
        void SetSynchronizedAOSEvents();
        [DispId(6)]
        int GetSyncID(int iUserID);

    }
}
