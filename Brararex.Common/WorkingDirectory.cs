/*
 * Builds folder paths under the machine-wide application data folder and creates any missing
 * folder before returning its path. Per-user paths add a folder named from the user name, "---"
 * and the machine name, and the samples and token paths sit inside it.
 */
using System;
using System.IO;

namespace Brararex.Common
{
    public static class WorkingDirectory
    {
        private const string ROOT = "BrararexFreeVersion";
        public static string GetRootPath()
        {
            string rootPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), ROOT);
            DirectoryInfo dir = new DirectoryInfo(rootPath);
            if (!dir.Exists)
                dir.Create();
            return rootPath;
        }

        public static string GetRootPath(string userName)
        {
            // For example, user "ann" on machine "PC1" gives ...\BrararexFreeVersion\ann---PC1.
            string rootPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), ROOT, userName + "---" + Environment.MachineName);
            DirectoryInfo dir = new DirectoryInfo(rootPath);
            if (!dir.Exists)
                dir.Create();
            return rootPath;
        }

        public static string GetSamplesPath(string userName)
        {
            string samplesPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)
                , ROOT, userName + "---" + Environment.MachineName, "Samples");
            // Create also makes the missing per-user parent folder, so GetRootPath(userName) need
            // not be called first.
            DirectoryInfo dir = new DirectoryInfo(samplesPath);
            if (!dir.Exists)
                dir.Create();
            return samplesPath;
        }

        public static string GetTokenPath(string userName)
        {
            // Only the per-user folder is created here, so the returned "token" path may not exist
            // yet.
            return Path.Combine(GetRootPath(userName), "token");
        }
    }
}
