/*
 * COM dispatch interface exposing the order-job properties and calls to late-bound clients. Those
 * clients find each member by its DispId rather than by name or position.
 */
namespace OrderJobUI {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The GUID is the interface's identity to COM; changing it breaks clients already bound to it.
    /// </summary>
    [Guid("7943EBFB-33F7-4027-ADF2-E82FA04038B9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _OrderJob
    {
        
        /// <summary>
        /// A DispId must stay fixed and unique, since late-bound callers invoke the member through
        /// this number.
        /// </summary>
        [DispId(1)]
        int UserID
        {
            get;
            set;
        }
        [DispId(2)]
        string UserCode
        {
            get;
            set;
        }
        [DispId(3)]
        int SyncID
        {
            get;
            set;
        }
        [DispId(4)]
        int MileriaDirectorUserID
        {
            get;
            set;
        }
        [DispId(5)]
        int LocalSynchID
        {
            get;
            set;
        }
        [DispId(6)]
        void LoadOrder(int iSource, int iUserID);
        [DispId(7)]
        IntPtr GetOrderJobHandle();
        [DispId(8)]
        string LoadDesignToAmaya(int iJobID, bool bLoadFromAmaya);
        [DispId(9)]
        void LoadOfmFile(string sOfmFilePath, int iUserID);
        [DispId(10)]
        string GetWorkInstruction(int iOrderID);
        [DispId(11)]
        string GetWorkInstructionByOrderCode(string sOrderCode);
        [DispId(12)]
        bool RejectOrLockJob(int iJobID, int iStatusID);
        [DispId(13)]
        bool IsJobLocked(int iJobID);
        [DispId(14)]
        bool SaveFileToIXSANIX(string sDesignName, int iJobID);
        [DispId(15)]
        int ReturnMileriaDirectorUserID(int iSyncID);
        [DispId(16)]
        int ReturnLocalSyncID(int iUserID);
        [DispId(17)]
        OrderJob.DesignInfo GetDesignDetails(string sInputFilePath, string sOutputFilepath);
        [DispId(18)]
        bool UnlockJob(int iJobID);

    }
}
