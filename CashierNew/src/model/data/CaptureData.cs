/*
 * Holds the settings for one capture region: a window name and class name, a rectangle given by X,
 * Y, Width and Height, a second point XP/YP, two flags, erosion, expansion and average values, a
 * multiple and a platform string. Every field is an int, double, bool or string, and Clone copies
 * them all with MemberwiseClone. A cloned instance can therefore be changed without affecting its
 * source.
 */
using System;

namespace CashierNew.application.model.data {
    public class CaptureData : ICloneable {
        private string szPWindowName;
        private string szPClasName;
        private int x;
        private int y;
        private int width;
        private int height;
        /// <summary>
        /// XP and YP are stored apart from X and Y; nothing in this class links the two pairs.
        /// </summary>
        private int xP;
        private int yP;
        private bool isFixedPoint;
        private bool isClear;
        private int erosionValue;
        private int expansionValue;
        /// <summary>
        /// Starts at -1, not 0, so an instance that never sets Average holds -1; this class gives
        /// that value no other meaning.
        /// </summary>
        private int average = -1;
        /// <summary>
        /// Starts at 1 rather than the numeric default 0.
        /// </summary>
        private double multiple = 1;
        /// <summary>
        /// Starts as an empty string, so Platform returns a non-null value until a caller assigns
        /// null.
        /// </summary>
        private string platform = "";

        public string SzPWindowName {
            get {
                return szPWindowName;
            }

            set {
                szPWindowName = value;
            }
        }

        public string SzPClasName {
            get {
                return szPClasName;
            }

            set {
                szPClasName = value;
            }
        }

        public int X {
            get {
                return x;
            }

            set {
                x = value;
            }
        }

        public int Y {
            get {
                return y;
            }

            set {
                y = value;
            }
        }

        public int Width {
            get {
                return width;
            }

            set {
                width = value;
            }
        }

        public int Height {
            get {
                return height;
            }

            set {
                height = value;
            }
        }

        public bool IsFixedPoint {
            get {
                return isFixedPoint;
            }

            set {
                isFixedPoint = value;
            }
        }

        public int Average {
            get {
                return average;
            }

            set {
                average = value;
            }
        }

        public int ErosionValue {
            get {
                return erosionValue;
            }

            set {
                erosionValue = value;
            }
        }

        public int ExpansionValue {
            get {
                return expansionValue;
            }

            set {
                expansionValue = value;
            }
        }

        public double Multiple {
            get {
                return multiple;
            }

            set {
                multiple = value;
            }
        }

        public bool IsClear {
            get {
                return isClear;
            }

            set {
                isClear = value;
            }
        }

        public int XP
        {
            get
            {
                return xP;
            }

            set
            {
                xP = value;
            }
        }

        public int YP
        {
            get
            {
                return yP;
            }

            set
            {
                yP = value;
            }
        }

        public string Platform
        {
            get
            {
                return platform;
            }

            set
            {
                platform = value;
            }
        }

        /// <summary>
        /// Returns object, as ICloneable requires, so callers must cast the result to CaptureData.
        /// MemberwiseClone makes a shallow copy; because every field is a value type or an
        /// immutable string, the copy shares no mutable state with the original. Adding a field of
        /// a mutable reference type would make the two instances share that object.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
