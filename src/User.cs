/*
 * Carries a status, a name and a pass value as a data contract. The three properties are
 * serialized under their lowercase names and store whatever is assigned, null included.
 */
using System.Runtime.Serialization;

namespace Model
{
    [DataContract]
    public class User
    {
        string Status;
        string Name;
        string Pass;
        [DataMember]
        public string status
        {
            get { return Status; }
            set { Status = value; }
        }
        [DataMember]
        public string name
        {
            get { return Name; }
            set { Name = value; }
        }
        [DataMember]
        public string pass
        {
            get { return Pass; }
            set { Pass = value; }
        }
    }
}
