/*
 * Pairs an integer id with a warehouse name; both properties read and write their fields directly,
 * with the id starting at 0 and the name at null.
 */
namespace CashierNew.application.model.data
{
    public class WarehouseData
    {
        private int id;
        private string warehouse;

        public int Id
        {
            get
            {
                return id;
            }

            set
            {
                id = value;
            }
        }

        public string Warehouse
        {
            get
            {
                return warehouse;
            }

            set
            {
                warehouse = value;
            }
        }
    }
}
