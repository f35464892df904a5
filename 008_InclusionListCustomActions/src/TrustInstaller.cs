using System;
using System.ComponentModel;
using System.Configuration.Install;
using System.Security;
using System.Security.Permissions;
using System.Collections;
using Microsoft.VisualStudio.Tools.Office.Runtime.Security;
using Microsoft.Win32;
using System.Xml;
using System.Diagnostics;
using System.IO;

namespace InclusionListCustomActions
{
    [RunInstaller(true)]
    public class TrustInstaller : System.Configuration.Install.Installer
    {
        private const int GWL_EXSTYLE = -20;
        private const int WS_EX_TOOLWINDOW = 128;
        private const int WS_EX_APPWINDOW = 262144;

        #region 将文件增加到信任名单
        //
        // The public key is taken from the <publisherIdentity> element of the application manifest.
        // The public key value will be stored as an anchor method for determining the
        // publisher of the entry.
        //
        // To install this assembly without errors, the current user must be an administrator. 
        // Specify admin approval in the [assemblyIdentity].Exe.manifest.
        private const string RSA_PublicKey = "<RSAKeyValue><Modulus>wgzzcNXaqeZgypNs09TV3izboQ5hQHuxgyuae2zlsCbzJj0xdvTiin30GP4/97XJZny/IjSRw6kUX/cmXyfJxLuuAtYfCrg9kbiMZg77ScQuJdd1l/Shs1lXxHe64u1/24cUXeMS2qd9MSMJezOO5hxd8fIIcVVgAG2RBbwA3Gk=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        /// <summary>
        /// 将添加的 Office 加载项放入信任名单
        /// </summary>
        /// <param name="stateSaver">保存安装状态的字典</param>
        public override void Install(IDictionary stateSaver)
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Office\\PowerPoint\\Addins\\PowerCom");
            string manifestPath = key.GetValue("Manifest").ToString();
            key.Close();
            // Cuts the manifest file name off the registered path, so the add-in config file is
            // looked up in the same folder as the manifest.
            manifestPath = manifestPath.Substring(0, manifestPath.LastIndexOf("\\"));

            //更新配置文件
            XmlDocument doc = new XmlDocument();
            // A null resolver stops the loader from fetching external DTDs or entities.
            doc.XmlResolver = null;

            doc.Load(manifestPath + "\\PowerComforOffice2007.dll.config");

            //修改日志.
            XmlNodeList xmlNodeList = doc.SelectNodes("/configuration/loggingConfiguration/listeners/add");
            foreach (XmlNode xmlNode in xmlNodeList)
            {
                // Only the first listener gets the new log path, because the loop stops after one
                // pass; any later listeners keep their configured file name.
                xmlNode.Attributes["fileName"].Value = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\PowerCom\\Exceptions.log";
                break;
            }
            doc.Save(manifestPath + "\\PowerComforOffice2007.dll.config");
            doc = null;

            // Installer parameter values: 1 to 4 map to stored values 0 to 3, and anything else
            // falls back to 0.
            string picType = Context.Parameters["pType"].ToString();
            string picTypeInt = "0";
            // This is always written as False, so every install resets the transition setting in
            // the user's settings file.
            bool isHow = false;
            if (picType == "1")
            {
                picTypeInt = "0";
            }
            if (picType == "2")
            {
                picTypeInt = "1";
            }
            if (picType == "3")
            {
                picTypeInt = "2";
            }
            if (picType == "4")
            {
                picTypeInt = "3";
            }
            string ConfigPath = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\PowerCom\\SystemSettings.xml";

            XmlDocument systemDoc = new XmlDocument();
            systemDoc.XmlResolver = null;

            // The settings file must already exist in the user's documents folder; Load throws if
            // it is missing, and that aborts the install.
            systemDoc.Load(ConfigPath);
            //设置默认图片类型.
            XmlNode xn = systemDoc.SelectSingleNode("/SystemSetting/BaseType");
            // Missing elements are skipped quietly, so a settings file without them is saved back
            // unchanged.
            if (xn != null)
            {
                xn.InnerText = picTypeInt;
            }
            //设置框架过渡类型.
            XmlNode xn2 = systemDoc.SelectSingleNode("/SystemSetting/IsHoW");
            if (xn2 != null)
            {
                xn2.InnerText = isHow.ToString();
            }
            systemDoc.Save(ConfigPath);
            
            // Runs before the permission check, so the cache file can be deleted even when the
            // trust step later fails.
            DelDSII970GraphExd();
            //
            // 首先，检查调用方是否具有信任用户的权限。FullTrust 是在
            // 安装 ClickOnce 部署时需要的唯一权限，因为 ClickOnce 
            // 部署会影响计算机状态。 但是，完全信任部署将被阻止加载系统上的某些 
            // 扩展点解决方案。  此演示所需的正确权限是将
            // 主加载项集合的访问权限设定为“UnmanagedCode”.
            try
            {
                var p = new SecurityPermission(PermissionState.Unrestricted);
                // Demands unrestricted security permission; a caller without it gets an
                // InstallException here, before anything is added to the inclusion list.
                p.Demand();
            }
            catch (SecurityException)
            {
                throw new InstallException("You have insufficient privileges to register a trust relationship. Start Excel and confirm the trust dialog to run the addin.");
            }

            // Retrieve the deployment manifest location.
            Uri entryKey = null;
            // The parameter must parse as a URI; a missing value also fails here.
            if (!Uri.TryCreate(Context.Parameters["deploymentManifestLocation"], UriKind.RelativeOrAbsolute, out entryKey))
            {
                throw new InstallException("The location of the deployment manifest is missing or invalid.");
            }

            #region Sample 3: Add a ClickOnce solution without requesting the signing public key

            //
            // The key of the AddInSecurityEntry indicates the URL of the Microsoft Windows 
            // ClickOnce .application manifest.
            AddInSecurityEntry entry = new AddInSecurityEntry(entryKey, RSA_PublicKey);

            // Add the new entry to the user inclusion list.
            UserInclusionList.Add(entry);
            #endregion

            // Save the entry key to use later when uninstalling the application.
            stateSaver.Add("entryKey", entryKey);

            // Calls the base last, so the base installer runs only after the trust entry has been
            // added.
            base.Install(stateSaver);
        }

        /// <summary>
        /// 卸载时将加载项从信任名单中移除
        /// </summary>
        /// <param name="savedState">安装时保存的状态</param>
        public override void Uninstall(IDictionary savedState)
        {
            // A missing key gives null, and removal is then skipped.
            Uri entryKey = (Uri)savedState["entryKey"];

            // Remove the entry from the inclusion list, if it exists.
            if (entryKey != null) UserInclusionList.Remove(entryKey);

            // The trust entry is removed first, then the base installer continues.
            base.Uninstall(savedState);
        }

        /// <summary>
        /// 提交安装
        /// </summary>
        /// <param name="savedState">安装时保存的状态</param>
        public override void Commit(IDictionary savedState)
        {
            base.Commit(savedState);
        }

        /// <summary>
        /// 回滚安装
        /// </summary>
        /// <param name="savedState">安装时保存的状态</param>
        public override void Rollback(IDictionary savedState)
        {
            base.Rollback(savedState);
        }
        #endregion

        #region others
        /// <summary>
        ///操作系统是否为VISTA或VISTA以上
        /// </summary>
        /// <returns>bool值</returns>
        internal static bool IsVistaOrHigher()
        {
            // Major version 6 and above covers Vista and later.
            return Environment.OSVersion.Version.Major > 5;
        }

        /// <summary>
        /// 准备以加载项所在目录为工作目录的进程启动信息
        /// </summary>
        private static void SetActivePermission()
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Office\\PowerPoint\\Addins\\PowerCom");

            string manifestPath = key.GetValue("Manifest").ToString();

            manifestPath = manifestPath.Substring(0, manifestPath.LastIndexOf("\\"));

            ProcessStartInfo psi = new ProcessStartInfo();

            psi.UseShellExecute = true;
            psi.WorkingDirectory = manifestPath;
        }

        /// <summary>
        /// 删除图形缓存 DSII970Lib.exd;
        /// </summary>
        internal static void DelDSII970GraphExd()
        {
            // The cache path is built from the TMP environment variable.
            string mainFileExd = Environment.GetEnvironmentVariable("TMP") + @"\PPT11.0\DSII970Lib.exd";
            if (File.Exists(mainFileExd))
            {
                FileInfo fileInfo = new FileInfo(mainFileExd);

                // Only a cache file created before the fixed cutoff is deleted; a newer one is
                // kept.
                if (fileInfo.CreationTime < Convert.ToDateTime("2011-11-26"))
                {
                    File.Delete(mainFileExd);
                }
            }
        }
        #endregion
    }
}
