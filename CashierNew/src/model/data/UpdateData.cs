/*
 * Describes one update package entry: names, a download link, a description, a creation time, and
 * integer fields for package type, update level, version code and two flags. Properties only read
 * or replace their fields, so any version comparison or decision about an update happens in
 * callers.
 */
using System;

namespace CashierNew.application.model.data
{
    class UpdateData
    {
        /// <summary>
        /// String and string are the same type in C#, so these String fields match the string
        /// properties exactly.
        /// </summary>
        private String apkName;
        private String appType;
        private int packageType;
        private int updateLevel;
        private String versionName;
        /// <summary>
        /// VersionCode is an int while VersionName is text, so numeric ordering of versions can
        /// only use VersionCode; the name is not parsed here.
        /// </summary>
        private int versionCode;
        private String downloadUrl;
        private String description;
        /// <summary>
        /// Kept as a string, so no date parsing or time zone handling happens here.
        /// </summary>
        private String createTime;
        /// <summary>
        /// isUpdateDb and isRelease are ints, not bools, and start at 0; no value range is
        /// enforced.
        /// </summary>
        private int isUpdateDb;
        private int isRelease;

        public string ApkName
        {
            get
            {
                return apkName;
            }

            set
            {
                apkName = value;
            }
        }

        public string AppType
        {
            get
            {
                return appType;
            }

            set
            {
                appType = value;
            }
        }

        public string CreateTime
        {
            get
            {
                return createTime;
            }

            set
            {
                createTime = value;
            }
        }

        public string Description
        {
            get
            {
                return description;
            }

            set
            {
                description = value;
            }
        }

        public string DownloadUrl
        {
            get
            {
                return downloadUrl;
            }

            set
            {
                downloadUrl = value;
            }
        }

        public int IsRelease
        {
            get
            {
                return isRelease;
            }

            set
            {
                isRelease = value;
            }
        }

        public int IsUpdateDb
        {
            get
            {
                return isUpdateDb;
            }

            set
            {
                isUpdateDb = value;
            }
        }

        public int PackageType
        {
            get
            {
                return packageType;
            }

            set
            {
                packageType = value;
            }
        }

        public int UpdateLevel
        {
            get
            {
                return updateLevel;
            }

            set
            {
                updateLevel = value;
            }
        }

        public int VersionCode
        {
            get
            {
                return versionCode;
            }

            set
            {
                versionCode = value;
            }
        }

        public string VersionName
        {
            get
            {
                return versionName;
            }

            set
            {
                versionName = value;
            }
        }
    }
}
