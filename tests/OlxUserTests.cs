/*
 * Deserializes a sample user response with System.Text.Json and checks that each snake_case key
 * lands in the matching member of OlxUser.data. It also checks that the images array keeps both
 * entries and that the nested address and locations values are created.
 */
using System.Text.Json;
using Xunit;

namespace Obsalin
{
    public class OlxUserTests
    {
        [Fact]
        public void UserResponseIsReadIntoTheModel()
        {
            // The keys match the model members exactly because System.Text.Json is case-sensitive
            // by default and no options are passed here.
            const string json = @"{""data"":{""id"":4711,""name"":""Rina"",""phone"":""081234"",
                ""has_phone"":true,""is_phone_visible"":true,""verification_status"":""verified"",
                ""images"":[{""url"":""a.jpg""},{""url"":""b.jpg""}],
                ""showroom_address"":{""street"":""Jl. Mawar 1""},
                ""locations"":[{""city"":""Bandung""}]}}";

            var user = JsonSerializer.Deserialize<OlxUser>(json);

            Assert.Equal(4711, user.data.id);
            Assert.Equal("Rina", user.data.name);
            Assert.Equal("081234", user.data.phone);
            Assert.True(user.data.has_phone);
            Assert.True(user.data.is_phone_visible);
            Assert.Equal("verified", user.data.verification_status);
            Assert.Equal(2, user.data.images.Length);
            // These asserts check only that the values are present; the street and city are not
            // compared.
            Assert.NotNull(user.data.showroom_address);
            Assert.NotNull(user.data.locations);
        }
    }
}
