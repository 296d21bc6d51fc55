/*
 * Pins the exact JSON text that DataContractJsonSerializer produces for the message contracts and
 * checks that reading it back loses nothing. Write and Read convert between an object and a UTF-8
 * string through a MemoryStream, and every test composes them. Each test writes a populated
 * object, compares the output with a literal, then writes Read's result again to prove a round
 * trip. Further cases read partial or wider JSON to show which defaults fill absent members.
 */
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using Xunit;

namespace Model
{
    public class ContractTests
    {
        /// <summary>
        /// The serializer is built for the static type T, so a value is written as T's contract
        /// rather than its runtime type.
        /// </summary>
        static string Write<T>(T value)
        {
            var stream = new MemoryStream();
            new DataContractJsonSerializer(typeof(T)).WriteObject(stream, value);
            return Encoding.UTF8.GetString(stream.ToArray());
        }

        static T Read<T>(string json)
        {
            return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(new MemoryStream(Encoding.UTF8.GetBytes(json)));
        }

        [Fact]
        public void PlaceInfoTravelsInAlphabeticalOrderAndMissingCoordinatesReadAsZero()
        {
            var place = new PlaceInfo { status = "open", id = 7, address = "1 Main St", name = "Cafe", x = 1.5, y = -2.25 };
            var json = Write(place);
            // Members come out in alphabetical order (address, id, name, status, x, y), not in the
            // order the initializer sets them.
            Assert.Equal("{\"address\":\"1 Main St\",\"id\":7,\"name\":\"Cafe\",\"status\":\"open\",\"x\":1.5,\"y\":-2.25}", json);
            Assert.Equal(json, Write(Read<PlaceInfo>(json)));

            // JSON without x and y still reads, and those members keep their default of 0.
            var partial = Read<PlaceInfo>("{\"id\":3,\"name\":\"Pier\"}");
            Assert.Equal(3, partial.id);
            Assert.Equal(0, partial.x);
            Assert.Equal(0, partial.y);
        }

        [Fact]
        public void PlaceDetailsTravelsUnderItsWireNamesAndReadsAsPlaceInfo()
        {
            var details = new PlaceDetails
            {
                status = "open", id = 9, address = "2 Quay", name = "Museum", rankPoint = 4.5,
                description = "Old", phoneNumber = "555", fax = "556", x = 10.5, y = 20.25,
                provinceID = 31, viewLevel = 2, imageURL1 = "a.png", imageURL2 = "b.png", imageURL3 = "c.png", imageURL4 = "d.png"
            };
            var json = Write(details);
            Assert.Equal("{\"address\":\"2 Quay\",\"description\":\"Old\",\"fax\":\"556\",\"id\":9,"
                + "\"imageURL1\":\"a.png\",\"imageURL2\":\"b.png\",\"imageURL3\":\"c.png\",\"imageURL4\":\"d.png\","
                + "\"name\":\"Museum\",\"phoneNumber\":\"555\",\"provinceID\":31,\"rankPoint\":4.5,\"status\":\"open\","
                + "\"viewLevel\":2,\"x\":10.5,\"y\":20.25}", json);
            Assert.Equal(json, Write(Read<PlaceDetails>(json)));

            // PlaceInfo's contract skips members it lacks, so writing it back yields only its six
            // members.
            var info = Read<PlaceInfo>(json);
            Assert.Equal("{\"address\":\"2 Quay\",\"id\":9,\"name\":\"Museum\",\"status\":\"open\",\"x\":10.5,\"y\":20.25}", Write(info));

            // Absent string members read as null and absent rankPoint as 0; only imageURL2 is
            // filled.
            var partial = Read<PlaceDetails>("{\"id\":9,\"imageURL2\":\"b.png\"}");
            Assert.Equal(0, partial.rankPoint);
            Assert.Null(partial.imageURL1);
            Assert.Equal("b.png", partial.imageURL2);
            Assert.Null(partial.imageURL3);
            Assert.Null(partial.imageURL4);
        }

        [Fact]
        public void CommentCarriesUserNameUnderName()
        {
            var json = Write(new Comment { status = "ok", name = "Ann", comment = "Nice view" });
            Assert.Equal("{\"comment\":\"Nice view\",\"name\":\"Ann\",\"status\":\"ok\"}", json);
            Assert.Equal(json, Write(Read<Comment>(json)));
        }

        [Fact]
        public void UserTravelsUnderItsWireNames()
        {
            // pass is written out verbatim, with no masking or change.
            var json = Write(new User { status = "ok", name = "Ann", pass = "secret" });
            Assert.Equal("{\"name\":\"Ann\",\"pass\":\"secret\",\"status\":\"ok\"}", json);
            Assert.Equal(json, Write(Read<User>(json)));
        }
    }
}
