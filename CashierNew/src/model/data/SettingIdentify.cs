/*
 * Groups the identify settings: an on/off monitor flag, an IdentifyType choice, and four nested
 * objects for capture, window recognition, display and comm monitoring. None of the nested objects
 * is created by default, so all four are null until assigned, and the class does not check that
 * the object matching Type is present.
 */
using System;

namespace CashierNew.application.model.data
{
    class SettingIdentify
    {
        private bool isOpenMonitor;
        /// <summary>
        /// Type is an enum and holds its zero value until it is set.
        /// </summary>
        private IdentifyType type;
        private CaptureData captureData;
        private RecognitionData winData;
        private DisplayData displayData;
        private CommMonitorData commMonitorData;

        public bool IsOpenMonitor
        {
            get
            {
                return isOpenMonitor;
            }

            set
            {
                isOpenMonitor = value;
            }
        }

        public IdentifyType Type
        {
            get
            {
                return type;
            }

            set
            {
                type = value;
            }
        }

        public CaptureData CaptureData
        {
            get
            {
                return captureData;
            }

            set
            {
                captureData = value;
            }
        }

        /// <summary>
        /// WinData is a RecognitionData object, whose Index starts at -1 once that object exists.
        /// </summary>
        public RecognitionData WinData
        {
            get
            {
                return winData;
            }

            set
            {
                winData = value;
            }
        }

        public DisplayData DisplayData
        {
            get
            {
                return displayData;
            }

            set
            {
                displayData = value;
            }
        }

        public CommMonitorData CommMonitorData
        {
            get
            {
                return commMonitorData;
            }

            set
            {
                commMonitorData = value;
            }
        }

    }
}
