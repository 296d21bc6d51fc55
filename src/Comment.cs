/*
 * Carries a status, a user name and comment text as a data contract. Only the three marked
 * properties are serialized, under their lowercase names; the backing fields are not.
 */
using System.Runtime.Serialization;

namespace Model
{
    [DataContract]
    public class Comment
    {
        string Status;
        string UserName;
        string StrComment;
        [DataMember]
        public string status
        {
            get { return Status; }
            set { Status = value; }
        }
        [DataMember]
        public string name
        {
            get { return UserName; }
            set { UserName = value; }
        }
        [DataMember]
        public string comment
        {
            get { return StrComment; }
            set { StrComment = value; }
        }
    }
}
