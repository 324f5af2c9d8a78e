
/*
 * Holds an agent's profile, location, logo and print settings as private fields. Each field is
 * exposed through a property that reads or writes it directly, with no validation or conversion,
 * so any value a caller or deserializer supplies is kept as given.
 */
namespace CashierNew.application.model.data
{
    /// <summary>
    /// Agent branding and contact details. IsPrint is a numeric flag, and PrintJson may be null.
    /// </summary>
    class AgentInfo
    {
        /// <summary>
        /// Stored as a long, so ids beyond the int range fit.
        /// </summary>
        private long agentId;
        private string agentName;
        private string introduction;
        private string contact;
        private string phone;
        private string telephone;
        /// <summary>
        /// Province, city, area and address are separate strings, and nothing here joins them into
        /// one address line.
        /// </summary>
        private string province;
        private string city;
        private string area;
        private string address;
        /// <summary>
        /// The underscore in the name matches the JSON key and should be kept.
        /// </summary>
        private string wechat_id;
        private string remark;
        private string logoUrl;
        /// <summary>
        /// An int field, so it reads 0 until a value is assigned.
        /// </summary>
        private int isPrint;
        /// <summary>
        /// Holds a nested settings object and stays null until assigned.
        /// </summary>
        private PrintJson printJson;
 

        /// <summary>
        /// Properties are ordered alphabetically rather than in field order, and each maps to the
        /// field of the same name.
        /// </summary>
        public string Address { get => address; set => address = value; }
        public long AgentId { get => agentId; set => agentId = value; }
        public string AgentName { get => agentName; set => agentName = value; }
        public string Area { get => area; set => area = value; }
        public string City { get => city; set => city = value; }
        public string Contact { get => contact; set => contact = value; }
        public string Introduction { get => introduction; set => introduction = value; }
        public int IsPrint { get => isPrint; set => isPrint = value; }
        public string LogoUrl { get => logoUrl; set => logoUrl = value; }
        public string Phone { get => phone; set => phone = value; }
        public PrintJson PrintJson { get => printJson; set => printJson = value; }
        public string Province { get => province; set => province = value; }
        public string Remark { get => remark; set => remark = value; }
        public string Telephone { get => telephone; set => telephone = value; }
        public string Wechat_id { get => wechat_id; set => wechat_id = value; }
    
    }
}
