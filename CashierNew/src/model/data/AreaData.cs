/*
 * Pairs a long id with a name; they read as 0 and null until set.
 */
namespace CashierNew.application.model.data
{
    public class AreaData
    {
        private long id;
        private string name;

        public long Id { get => id; set => id = value; }
        public string Name { get => name; set => name = value; }
    }
}
