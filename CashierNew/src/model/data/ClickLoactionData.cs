/*
 * Holds one X/Y position whose coordinates both start at -1 until set, so an unset instance
 * differs from one set to 0,0.
 */
namespace CashierNew.application.model.data {
    class ClickLoactionData {
        private int x = -1;

        public int X
        {
            get { return x; }
            set { x = value; }
        }
        private int y = -1;

        public int Y
        {
            get { return y; }
            set { y = value; }
        }
    }
}
