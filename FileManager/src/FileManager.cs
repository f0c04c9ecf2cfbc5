/*
 * Static helpers wrap System.IO calls for single files and whole directory trees, so callers pass
 * plain path strings. Directory copying and sizing each walk the tree recursively. Each level
 * takes the last segment of a child path and joins it to the current source or destination path
 * with a backslash. Sizes are summed as a double passed by ref through the private helpers, then
 * divided by a 1024-based factor chosen by DirectorySize. FileAttributesTypes is translated case
 * by case into System.IO.FileAttributes before it is applied.
 */
using System;
using System.IO;

namespace FileManager
{

/// <summary>
/// Holds only static members, and the private constructor keeps callers from creating instances.
/// </summary>
public class FileManager
{
    
    #region Members
    
    /// <summary>
    /// Default overwrite flag used by the two-argument CopyFile.
    /// </summary>
    private const bool m_bOverWriteExistingFile = true;
    /// <summary>
    /// Binary unit factors: 1024, 1024 squared (1,048,576) and 1024 cubed (1,073,741,824).
    /// </summary>
    private const double m_dblBytesToKbFactor = 1024;
    private const double m_dblBytesToMbFactor = 1048576;
    private const double m_dblBytesToGbFactor = 1073741824;

    #endregion
    #region Constructor
    
    // Default constructor privatized because we don't 
    // want this class to be instantiated.
    private FileManager()
    {
    }
    #endregion


    #region Public Methods
    
    //
    //****** FILE RELATED METHODS
    //
    
    public static void CreateFile(string FilePath)
    {
        // File.Create returns an open FileStream, and closing it at once frees the handle so the
        // new empty file can be used straight away; an existing file at the path is truncated to
        // zero bytes.
        File.Create(FilePath).Close();
    }


    public static void CopyFile(string SourceFilePath, string DestinationFilePath)
    {
        // Passes the class constant, so this overload always overwrites an existing destination.
        CopyFile(SourceFilePath, DestinationFilePath, m_bOverWriteExistingFile);
    }


    public static void CopyFile(string SourceFilePath, string DestinationFilePath, bool bOverWriteExistingFile)
    {
        File.Copy(SourceFilePath, DestinationFilePath, bOverWriteExistingFile);
    }


    public static void DeleteFile(string FilePath)
    {
        File.Delete(FilePath);
    }


    /// <summary>
    /// FileInfo.Length is read from disk, and it throws when the file does not exist.
    /// </summary>
    public static long GetFileSize(string FilePath)
    {
        FileInfo myFileInfo = new FileInfo(FilePath);

        return myFileInfo.Length;
    }


    public static bool FileExists(string FilePath)
    {
        return File.Exists(FilePath);
    }


    public static bool DirectoryExists(string DirectoryPath)
    {
        return Directory.Exists(DirectoryPath);
    }


    public static void RenameFile(string ExistingFilePath, string NewFilePath)
    {
        File.Move(ExistingFilePath, NewFilePath);
    }


    public static string GetFileExtension(string FilePath)
    {
        FileInfo myFileInfo = new FileInfo(FilePath);

        // The extension includes the leading dot, for example ".txt", and is empty when the name
        // has none.
        return myFileInfo.Extension;
    }
 

    public static DateTime GetCreationTime(string FilePath)
    {
        FileInfo myFileInfo = new FileInfo(FilePath);

        return myFileInfo.CreationTime;
    }


    public static string GetDirectoryName(string FilePath)
    {
        FileInfo myFileInfo = new FileInfo(FilePath);

        return myFileInfo.DirectoryName;
    }


    public static string GetFullName(string FilePath)
    {
        FileInfo myFileInfo = new FileInfo(FilePath);

        return myFileInfo.FullName;
    }


    public static DateTime GetLastAccessTime(string FilePath)
    {
        FileInfo myFileInfo = new FileInfo(FilePath);

        return myFileInfo.LastAccessTime;
    }

    /// <summary>
    /// File.SetAttributes replaces the whole attribute set, so the file ends up with just the one
    /// chosen flag. A value outside the enum, such as default 0, matches no case and leaves the
    /// file unchanged.
    /// </summary>
    public static void SetAttribute(string sFilePath, FileAttributesTypes objAttrib)
    {
        switch(objAttrib)
        {
            case FileAttributesTypes.Archive:
                System.IO.File.SetAttributes(sFilePath,System.IO.FileAttributes.Archive);
                break;
            case FileAttributesTypes.Compressed:
                System.IO.File.SetAttributes(sFilePath,System.IO.FileAttributes.Compressed);
                break;
            case FileAttributesTypes.Device:
                System.IO.File.SetAttributes(sFilePath,System.IO.FileAttributes.Device);
                break;
            case FileAttributesTypes.Directory:
                System.IO.File.SetAttributes(sFilePath,System.IO.FileAttributes.Directory);
                break;
            case FileAttributesTypes.Encrypted:
                System.IO.File.SetAttributes(sFilePath,System.IO.FileAttributes.Encrypted);
                break;
            case FileAttributesTypes.Hidden:
                System.IO.File.SetAttributes(sFilePath,System.IO.FileAttributes.Hidden);
                break;
            case FileAttributesTypes.Normal:
                System.IO.File.SetAttributes(sFilePath,System.IO.FileAttributes.Normal);
                break;
            case FileAttributesTypes.NotContentIndexed:
                System.IO.File.SetAttributes(sFilePath,System.IO.FileAttributes.NotContentIndexed);
                break;
            case FileAttributesTypes.Offline:
                System.IO.File.SetAttributes(sFilePath,System.IO.FileAttributes.Offline);
                break;
            case FileAttributesTypes.ReadOnly:
                System.IO.File.SetAttributes(sFilePath,System.IO.FileAttributes.ReadOnly);
                break;
            case FileAttributesTypes.ReparsePoint:
                System.IO.File.SetAttributes(sFilePath,System.IO.FileAttributes.ReparsePoint);
                break;
            case FileAttributesTypes.SparseFile:
                System.IO.File.SetAttributes(sFilePath,System.IO.FileAttributes.SparseFile);
                break;
            case FileAttributesTypes.System:
                System.IO.File.SetAttributes(sFilePath,System.IO.FileAttributes.System);
                break;
            case FileAttributesTypes.Temporary:
                System.IO.File.SetAttributes(sFilePath,System.IO.FileAttributes.Temporary);
                break;
        }
    }
    
    public static string GetAttribute(string sFilePath)
    {
        // A flags value formats as comma-separated names, for example "ReadOnly, Archive".
        return System.IO.File.GetAttributes(sFilePath).ToString();
    }



    //::::::::::::::::::
    
    // Directory related methods

    //::::::::::::::::::
    
    public static void CopyDirectory(string SourceDirectoryPath, string DestinationDirectoryPath)
    {
        // Create directory if not exists

        if (!Directory.Exists(DestinationDirectoryPath))
        {
            // The destination root must exist before CopyFiles writes into it.
            Directory.CreateDirectory(DestinationDirectoryPath);
        }
        // Files at the top level are copied before the subdirectory tree is walked.
        CopyFiles(SourceDirectoryPath, DestinationDirectoryPath);
        
        CopySubDirectories(SourceDirectoryPath, DestinationDirectoryPath);
    }

    
    //::::::::::::::::::
    
    // Private Methods

    //::::::::::::::::::

    
    private static void CopySubDirectories(string strCurrentDir, string strRootDir)
    {
        string strSubDirToCreate;
        string strDestSubDir;
        string strSourceSubDir;
        
        string[] strCurrentDirArr = Directory.GetDirectories(strCurrentDir);

        // Create each sub directories existing in strCurrentDir under parent directory strRootDir
        // Prepare new directory and source directory
        
        foreach(string strTempDir in strCurrentDirArr)
        {
            // Splitting on both backslash and the platform separator keeps the last segment
            // correct either way: "C:\data\logs" gives "logs".
            string[] strSubDirArr = strTempDir.Split(new char[]{'\\', Path.DirectorySeparatorChar});
            
            // Only the last segment is kept, so the destination folder gets the same name as the
            // source folder.
            strSubDirToCreate = strSubDirArr[strSubDirArr.Length - 1]; 
            // With root "D:\backup" and segment "logs", the destination is "D:\backup\logs"; the
            // source path is rebuilt the same way from strCurrentDir.
            strDestSubDir     = strRootDir + "\\" + strSubDirToCreate;
            strSourceSubDir   = strCurrentDir + "\\" + strSubDirToCreate;

            // Creating the folder first lets the recursive call and CopyFiles write into it.
            if (!Directory.Exists(strDestSubDir))
                Directory.CreateDirectory(strDestSubDir);
            
            // Depth-first: deeper levels are copied before this level's files.
            CopySubDirectories(strSourceSubDir, strDestSubDir);
            CopyFiles(strSourceSubDir, strDestSubDir);
        }
    }

    
    private static void CopyFiles(string SourceDirectory, string DestinationDirectory)
    {
        DirectoryInfo SourceDirectoryInfo = new DirectoryInfo(SourceDirectory);

        foreach(FileInfo tempFileInfo in SourceDirectoryInfo.GetFiles())
        {
            
            string DestFile = DestinationDirectory + "\\" + tempFileInfo.Name;
            
            // Overwrite is always on here, so copying into an existing tree replaces files with
            // matching names.
            File.Copy(tempFileInfo.FullName, DestFile, true);    
        }
    }


    //::::::::::::::::::
    
    // Directory related methods

    //::::::::::::::::::
    
    public static void CreateDirectory(string sDirectoryPath)
    {
        Directory.CreateDirectory(sDirectoryPath);
    }


    public static void DeleteDirectory(string sDirectoryPath)
    {
        // This overload of Directory.Delete is not recursive and throws if the directory still
        // holds files or subdirectories.
        Directory.Delete(sDirectoryPath);
    }


    public static double GetDirectorySize(string sDirectoryPath, DirectorySize SizeUnit)
    {
         // Recurse sub directory to get the total size
        string strRootDir = sDirectoryPath;
        
        double dblSize = 0.0;
        
        // The root's own files are counted first, then every nested level is added into the same
        // running total.
        GetFileSize(ref dblSize, strRootDir);
        GetSubDirectorySize(ref dblSize, strRootDir);
        
        
        // An unmatched unit, such as default 0, leaves the total in bytes.
        switch(SizeUnit)
        {
            
            case DirectorySize.Bytes:
                // Bytes leaves the summed total unchanged.
                dblSize = dblSize;
                break;
            
            case DirectorySize.Kb:
                // Kb and Mb are not rounded: 3,145,728 bytes gives 3 Mb, and 1,500 bytes gives
                // about 1.4648 Kb.
                dblSize = dblSize / m_dblBytesToKbFactor;
                break;
            
            case DirectorySize.Mb:
                dblSize = dblSize / m_dblBytesToMbFactor;
                break;
                
            case DirectorySize.Gb:
                // Only Gb is rounded, to five decimal places: 1,610,612,736 bytes divided by
                // 1,073,741,824 gives 1.5.
                dblSize = System.Math.Round((dblSize / m_dblBytesToGbFactor), 5);
                break;
        }
            
        return dblSize;
    }

    /// <summary>
    /// This overload sums the lengths of the files directly in one directory, not in its
    /// subdirectories, and adds that sum to the caller's total.
    /// </summary>
    private static void GetFileSize(ref double dblSize, string strCurrentDir)
    {
        DirectoryInfo myDirectoryInfo = new DirectoryInfo(strCurrentDir);

        double dblFileSize = 0.0;

        // GetFiles with no pattern lists only the top level, so subdirectories are reached through
        // GetSubDirectorySize.
        foreach (FileInfo tempFileInfo in myDirectoryInfo.GetFiles())
            dblFileSize += tempFileInfo.Length;

        dblSize = dblSize + dblFileSize;
    }

    private static void GetSubDirectorySize(ref double dblSize, string strCurrentDir)
    {
        string strSubDir;
        string strNextSubDir;

        // Each level's children are listed here, and the method recurses into them, so every
        // directory below the root is visited once.
        string[] strCurrentDirArr = Directory.GetDirectories(strCurrentDir);

        foreach(string tempDir in strCurrentDirArr)
        {
            // Prepare source directory to receive sub directory path 
            string[] strSubDirArr = tempDir.Split(new char[]{'\\', Path.DirectorySeparatorChar});
            
            // Same last-segment step as in CopySubDirectories, so strNextSubDir points at the
            // child directory under strCurrentDir.
            strSubDir = strSubDirArr[strSubDirArr.Length - 1];
            strNextSubDir = strCurrentDir + "\\" + strSubDir;
            
            // The deeper levels are added before this child's own files; the order does not change
            // the sum.
            GetSubDirectorySize(ref dblSize, strNextSubDir);
            
            GetFileSize(ref dblSize, strNextSubDir);
        }
    }


    public static void RenameDirectory(string sExistingDirectoryPath, string sNewDirectoryName)
    {
        // The second argument is used as the full destination path, and Directory.Move resolves a
        // relative path against the current working directory.
        Directory.Move(sExistingDirectoryPath, sNewDirectoryName);
    }

    #endregion
}


/// <summary>
/// Unit selector for GetDirectorySize, starting at 1, so the default value 0 matches no case there.
/// </summary>
public enum DirectorySize
{
    Bytes = 1,
    Kb,
    Mb,
    Gb
}


/// <summary>
/// The numeric values start at 1 and differ from System.IO.FileAttributes, so SetAttribute maps
/// each member by name.
/// </summary>
public enum FileAttributesTypes
{
    Archive = 1,
    Compressed,
    Device,
    Directory,
    Encrypted,
    Hidden,
    Normal,
    NotContentIndexed,
    Offline,
    ReadOnly,
    ReparsePoint,
    SparseFile,
    System,
    Temporary
}
}
