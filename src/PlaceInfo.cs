/*
 * Holds a short form of a place as a data contract: status, id, address, name and two coordinates.
 * These use the same members and lowercase serialized names that PlaceDetails uses for the same
 * values.
 */
using System.Runtime.Serialization;

namespace Model
{
    [DataContract]
    public class PlaceInfo
    {
        string Status;
        int ID;
        string Address;
        string Name;
        /// <summary>
        /// The coordinates are doubles read and written without range checks, so any value, NaN
        /// included, passes through to serialization unchanged.
        /// </summary>
        double X;
        double Y;

        [DataMember]
        public string status
        {
            get { return Status; }
            set { Status = value; }
        }
        [DataMember]
        public int id
        {
            get { return ID; }
            set { ID = value; }
        }
        [DataMember]
        public string address
        {
            get { return Address; }
            set { Address = value; }
        }
        [DataMember]
        public string name
        {
            get { return Name; }
            set { Name = value; }
        }
        [DataMember]
        public double x
        {
            get { return X; }
            set { X = value; }
        }
        [DataMember]
        public double y
        {
            get { return Y; }
            set { Y = value; }
        }
    }
}
