/*
 * Packs a directory into a zip archive under OPStaticVar.zipDir using SharpZipLib's FastZip, then
 * extracts that archive into OPStaticVar.unZipDir, replacing whatever that directory held.
 * SaveToZipFile runs the two steps in order and stops at the first step that reports false.
 * UnZipFile can also be called alone on an existing archive. Failures surface only as false, with
 * exceptions swallowed and not logged.
 */
using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
namespace TalmeNo.Common.Util
{
    public class ZipHelper
    {

        /// <summary>
        /// This field holds the shared instance handed out by GetInstance, which creates it on the
        /// first request.
        /// </summary>
        private static ZipHelper _instance;

        /// <summary>
        /// 打包帮助类
        /// </summary>
        public ZipHelper()
        {

        }

        /// <summary>
        /// 获取唯一实例
        /// </summary>
        /// <returns></returns>
        public static ZipHelper GetInstance()
        {
            if (_instance ==null)
            {
                _instance = new ZipHelper();     
            }

            return _instance;

        }

        /// <summary>
        /// 创建压缩文件（文件发布到服务器之前生成压缩文件）
        /// </summary>
        /// <param name="filesPath">文件夹路径</param>
        /// <param name="zipFileName">压缩后的文件名</param>
        /// <returns></returns>
        public bool SaveToZipFile(string filesPath, string zipFileName)
        {
            // zipDir is created when missing but never cleared, so earlier archives in it stay in
            // place.
            if (!Directory.Exists(OPStaticVar.zipDir))
            {
                Directory.CreateDirectory(OPStaticVar.zipDir);
            }
            //压缩文件
            string zipFilePath = OPStaticVar.zipDir + "\\" + zipFileName;
            // Extraction only runs after the archive was built, so a missing source directory
            // leaves unZipDir untouched.
            if (!createZipFile(filesPath, zipFilePath))
            {
                return false;
            }

            //解压
            return UnZipFile(zipFilePath);
        }

        /// <summary>
        /// 创建zip文件
        /// </summary>
        /// <returns></returns>
        private bool createZipFile(string filesPath, string zipFilePath)
        {
            if (!Directory.Exists(filesPath))
            {
                return false;
            }
            try
            {
                FastZip zip = new FastZip();
                // The true argument makes FastZip include the files of subdirectories as well.
                zip.CreateZip(zipFilePath, filesPath, true, "");
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }

        }

        /// <summary>
        /// 解压文件
        /// </summary>
        /// <param name="zipFilePath"></param>
        /// <returns></returns>
        public bool UnZipFile(string zipFilePath)
        {
            if (!File.Exists(zipFilePath))
            {
                return false;
            }
            string unZipDir = OPStaticVar.unZipDir;
            // The existence check comes first, so a missing archive leaves unZipDir alone. Once
            // the file exists, the old directory is deleted even if the extraction that follows
            // fails.
            if (Directory.Exists(unZipDir))
	        {
                Directory.Delete(unZipDir, true);
	        }
            Directory.CreateDirectory(unZipDir);

            try
            {
                FastZip zip = new FastZip();
                zip.ExtractZip(zipFilePath, unZipDir, "");
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
    }
}
