// Part of the plain stand-in for the program's back-end services: the users it signs in, read from
// Data/users.json.
using System.Text.Json;
using System.Text.Json.Nodes;

namespace BackEnd
{
    public class Users
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public string LoginID { get; set; }
        public string UserID { get; set; }
        public string MemberID { get; set; }
        public string AccessKey { get; set; }

        public static List<Users> Load()
        {
            var file = JsonNode.Parse(File.ReadAllText(Path.Combine(BackEndServer.DataDirectory, "users.json")));
            return file["users"].Deserialize<List<Users>>(new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
        }
    }
}
