/*
 * Holds window-matching data: window and class names for a target and its parent, a Size, a list
 * of window names, and an index that starts at -1. Each property passes its value through, and
 * SettingIdentify keeps one of these as WinData.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace CashierNew.application.model.data
{
    class RecognitionData
    {
        /// <summary>
        /// Index starts at -1 rather than 0, so code can tell an index that was never set from a
        /// real index of 0.
        /// </summary>
        private int index = -1;
        private string szWindowName;
        private string szClassName;
        private string szPWindowName;
        private string szPClasName;
        /// <summary>
        /// Size is a System.Drawing.Size struct, so it defaults to a width and height of 0 and its
        /// getter returns a copy; to change it, assign a whole new Size.
        /// </summary>
        private Size size;
        /// <summary>
        /// Windows is null until assigned.
        /// </summary>
        private List<string> windows;

        public string SzWindowName
        {
            get
            {
                return szWindowName;
            }

            set
            {
                szWindowName = value;
            }
        }

        public string SzClassName
        {
            get
            {
                return szClassName;
            }

            set
            {
                szClassName = value;
            }
        }

        public string SzPWindowName
        {
            get
            {
                return szPWindowName;
            }

            set
            {
                szPWindowName = value;
            }
        }

        /// <summary>
        /// The "Clas" spelling is part of the property name, so code that matches members by name
        /// must use it as written.
        /// </summary>
        public string SzPClasName
        {
            get
            {
                return szPClasName;
            }

            set
            {
                szPClasName = value;
            }
        }

        public Size Size
        {
            get
            {
                return size;
            }

            set
            {
                size = value;
            }
        }

        public List<string> Windows
        {
            get
            {
                return windows;
            }

            set
            {
                windows = value;
            }
        }

        public int Index
        {
            get
            {
                return index;
            }

            set
            {
                index = value;
            }
        }

    }
}
