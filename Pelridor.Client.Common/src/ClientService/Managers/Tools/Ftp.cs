using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Net.FtpClient;
using Pelridor.Client.Common.Entities;
using System.Net;
using NLog;

namespace Pelridor.Client.ClientService.Managers.Tools
{
    static class Ftp
    {
        private static Logger nlogger = LogManager.GetCurrentClassLogger();

        static FtpClient ftpClient;
        private const int COPY_BUFFER_SIZE = 100 * 1024; // This buffer is used for download and used for upload

        public static bool TestConnect(FtpBackupSetConfig ftpBackupSet)
        {
            try
            {
                using (FtpClient ftpClient = new FtpClient())
                {
                    ftpClient.Host = ftpBackupSet.Host;
                    ftpClient.Credentials = new NetworkCredential(ftpBackupSet.User, ftpBackupSet.Password);
                    ftpClient.Port = ftpBackupSet.Port;
                    if (ftpBackupSet.Encoding == FtpBackupSetConfig.EncodingTypeEnum.UTF8)
                    {
                        ftpClient.Encoding = Encoding.UTF8;
                    }
                    if (!String.IsNullOrEmpty(ftpBackupSet.RootFolder))
                    {
                        ftpClient.SetWorkingDirectory(ftpBackupSet.RootFolder);
                    }
                    ftpClient.Connect();
                }
                return true;
            }
            catch (Exception ex)
            {
                nlogger.ErrorException("TestConnect", ex);
                throw new Exception(ex.Message);
            }
        }

        public static void InitFtpConnect(FtpBackupSetConfig ftpBackupSet)
        {
            ftpClient = new FtpClient();
            ftpClient.Host = ftpBackupSet.Host;
            ftpClient.Credentials = new NetworkCredential(ftpBackupSet.User, ftpBackupSet.Password);
            ftpClient.Port = ftpBackupSet.Port;
            ftpClient.Connect();
            if (ftpBackupSet.Encoding == FtpBackupSetConfig.EncodingTypeEnum.UTF8)
            {
                ftpClient.Encoding = Encoding.UTF8;
            }
        }

        public static void CloseFtpConnect(FtpBackupSetConfig ftpBackupSet)
        {
            ftpClient.Disconnect();
            ftpClient = null;
        }

        public static bool Download(FtpBackupSetConfig ftpBackupSet, string src, string dest, BackupJob backupJob, PathItem PathItem)
        {
            if (ftpClient == null)
            {
                return false;
            }
            using (Stream from = ftpClient.OpenRead(@src, FtpDataType.Binary))
            {
                try
                {
                    long count = 0;
                    Directory.CreateDirectory(Path.GetDirectoryName(dest));
                    long from_size = 0;
                    int i;
                    using (FileStream to = File.Open(dest, FileMode.Create, FileAccess.Write, FileShare.Read))
                    {
                        do
                        {
                            if (backupJob.Aborted)
                            {
                                break;
                            }
                            var buf = new Byte[COPY_BUFFER_SIZE];

                            i = from.Read(buf, 0, COPY_BUFFER_SIZE);
                            count += i;

                            to.Write(buf, 0, i);

                            from_size = PathItem.Size;
                            if (from_size == 0)
                            {
                                backupJob.FileProgress = 100;
                            }
                            else
                            {
                                backupJob.FileProgress = (int)((count * 100) / from_size);
                            }

                        } while (i > 0);
                    }
                }
                finally
                {
                    from.Close();
                    if (PathItem.ModifiedTime != null)
                    {
                        File.SetLastWriteTime(dest, PathItem.ModifiedTime.Value);
                    }
                }
            }
            return true;
        }

        public static List<string> GetDirectory(FtpBackupSetConfig ftpBackupSet, string directory)
        {
            List<string> folders = new List<string>();
            using (FtpClient ftpClient = new FtpClient())
            {
                ftpClient.Host = ftpBackupSet.Host;
                ftpClient.Credentials = new NetworkCredential(ftpBackupSet.User, ftpBackupSet.Password);
                ftpClient.Port = ftpBackupSet.Port;
                ftpClient.Connect();
                if (ftpBackupSet.Encoding == FtpBackupSetConfig.EncodingTypeEnum.UTF8)
                {
                    ftpClient.Encoding = Encoding.UTF8;
                }
                var List = ftpClient.GetListing(directory, FtpListOption.SizeModify | FtpListOption.ForceList);
                foreach (FtpListItem ftpListItem in List)
                {
                    if (ftpListItem.Type == FtpFileSystemObjectType.Directory)
                    {
                        folders.Add(ftpListItem.FullName);
                    }
                }
            }
            return folders;
        }

        public static List<PathItem> GetFilesList(FtpBackupSetConfig ftpBackupSet)
        {
            List<PathItem> pathItemList = new List<PathItem>();
            using (FtpClient ftpClient = new FtpClient())
            {
                ftpClient.Host = ftpBackupSet.Host;
                ftpClient.Credentials = new NetworkCredential(ftpBackupSet.User, ftpBackupSet.Password);
                ftpClient.Port = ftpBackupSet.Port;
                ftpClient.Connect();
                if (ftpBackupSet.Encoding == FtpBackupSetConfig.EncodingTypeEnum.UTF8)
                {
                    ftpClient.Encoding = Encoding.UTF8;
                }
                var list = ftpClient.GetListing(ftpBackupSet.RootFolder, FtpListOption.SizeModify | FtpListOption.ForceList);
                foreach (FtpListItem ftpListItem in list)
                {
                    switch (ftpListItem.Type)
                    {
                        case FtpFileSystemObjectType.Directory:
                            pathItemList.AddRange(GetFilesList(ftpClient, ftpListItem.FullName).ToArray());
                            break;

                        case FtpFileSystemObjectType.File:
                            PathItem pathItem = new PathItem(ftpListItem.FullName);
                            pathItem.Size = ftpListItem.Size;
                            if (ftpListItem.Modified.Kind == DateTimeKind.Utc)
                            {
                                pathItem.ModifiedTime = ftpListItem.Modified.ToLocalTime();
                            }
                            else
                            {
                                pathItem.ModifiedTime = ftpListItem.Modified;
                            }
                            pathItemList.Add(pathItem);
                            break;
                        case FtpFileSystemObjectType.Link:
                            string linkTarget = ftpListItem.LinkObject;
                            break;
                    }
                }
            }
            return pathItemList;
        }

        private static List<PathItem> GetFilesList(FtpClient ftpClient, string folder)
        {
            List<PathItem> pathItemList = new List<PathItem>();
            var list = ftpClient.GetListing(folder, FtpListOption.SizeModify | FtpListOption.ForceList);
            foreach (FtpListItem ftpListItem in list)
            {
                switch (ftpListItem.Type)
                {
                    case FtpFileSystemObjectType.Directory:
                        pathItemList.AddRange(GetFilesList(ftpClient, ftpListItem.FullName));
                        break;

                    case FtpFileSystemObjectType.File:
                        PathItem pathItem = new PathItem(ftpListItem.FullName);
                        pathItem.Size = ftpListItem.Size;
                        pathItem.ModifiedTime = ftpListItem.Modified.Kind == DateTimeKind.Utc ? ftpListItem.Modified.ToLocalTime() : ftpListItem.Modified;
                        pathItemList.Add(pathItem);
                        break;
                    case FtpFileSystemObjectType.Link:
                        string linkTarget = ftpListItem.LinkObject;
                        break;
                }
            }

            return pathItemList;
        }

        public static string GetReposytoryPath(string originalFilePath, PathItem pathitem, BackupSet backupSet)
        {
            string path = "\\\\FTP";
            path += "\\" + backupSet.FtpBackupSet.Host;
            if (!originalFilePath.StartsWith("\\") && !originalFilePath.StartsWith("/"))
            {
                path += "\\";
            }
            path += originalFilePath.Replace('/', '\\');
            return path;
        }
    }
}
