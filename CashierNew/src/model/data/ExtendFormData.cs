/*
 * Holds one name and value pair of strings.
 */
namespace CashierNew.application.model.data
{
    public class ExtendFormData
    {
        private string name;
        private string value;

        public string Name { get => name; set => name = value; }
        /// <summary>
        /// The setter needs this.value because the field shares its name with the value keyword.
        /// </summary>
        public string Value { get => value; set => this.value = value; }
    }
}
