/*
 * Holds the full record for one place as a data contract: identity, address, name, contact
 * numbers, a rank value, two coordinates, a province and view level, and up to four image links.
 * Every property passes straight to its own backing field with no checks, so a serializer reads
 * and writes the values exactly as set.
 */
using System.Runtime.Serialization;

namespace Model
{
    [DataContract]
    public class PlaceDetails
    {
        /// <summary>
        /// These backing fields carry no DataMember attribute, so under DataContract rules they are
        /// not serialized themselves; only the lowercase properties below appear in the output.
        /// </summary>
        string Status;
        int ID;
        string Address;
        string Name;
        double RankPoint;
        string Description;
        string PhoneNumber;
        string Fax;
        double X;
        double Y;
        int ProvinceID;
        int ViewLevel;
        string ImageURL1;
        string ImageURL2;
        string ImageURL3;
        string ImageURL4;

        /// <summary>
        /// Unset strings stay null and unset numbers stay zero, so a record with only status filled
        /// still serializes every member with these defaults.
        /// </summary>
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
        public double rankPoint
        {
            get { return RankPoint; }
            set { RankPoint = value; }
        }
        [DataMember]
        public string description
        {
            get { return Description; }
            set { Description = value; }
        }
        [DataMember]
        public string phoneNumber
        {
            get { return PhoneNumber; }
            set { PhoneNumber = value; }
        }
        [DataMember]
        public string fax
        {
            get { return Fax; }
            set { Fax = value; }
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
        [DataMember]
        public int provinceID
        {
            get { return ProvinceID; }
            set { ProvinceID = value; }
        }
        [DataMember]
        public int viewLevel
        {
            get { return ViewLevel; }
            set { ViewLevel = value; }
        }
        /// <summary>
        /// The four image links are separate fixed members rather than a list, so each one is set
        /// on its own and there is no slot for a fifth image.
        /// </summary>
        [DataMember]
        public string imageURL1
        {
            get { return ImageURL1; }
            set { ImageURL1 = value; }
        }
        [DataMember]
        public string imageURL2
        {
            get { return ImageURL2; }
            set { ImageURL2 = value; }
        }
        [DataMember]
        public string imageURL3
        {
            get { return ImageURL3; }
            set { ImageURL3 = value; }
        }
        [DataMember]
        public string imageURL4
        {
            get { return ImageURL4; }
            set { ImageURL4 = value; }
        }
    }
}
