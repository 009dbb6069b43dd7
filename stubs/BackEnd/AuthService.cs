// Part of the plain stand-in for the program's back-end services: sign-in, session refresh, sign-out,
// one-time keys and SSO sign-in, all kept in memory. Replies are OK with the endpoint's "…0000" code,
// or NG.
using Microsoft.AspNetCore.Http;

namespace BackEnd
{
    public class AuthService
    {
        private class Session
        {
            public Users User;
            public string AuthID;
            public string[] IDs;
        }

        private class IssuedKey
        {
            public Session Session;
            public bool Used;
        }

        private readonly List<Users> users;
        private readonly Dictionary<string, Session> sessions = new Dictionary<string, Session>();
        private readonly Dictionary<string, IssuedKey> onetimeKeys = new Dictionary<string, IssuedKey>();

        public AuthService(List<Users> users)
        {
            this.users = users;
        }

        public object SignIn(IFormCollection form)
        {
            var user = users.FirstOrDefault(u => u.UserName == form["user_name"] && u.Password == form["user_password"]);
            if (string.IsNullOrEmpty(form["app_id"]) || user == null)
            {
                return Ng("AUTH1021");
            }
            lock (sessions)
            {
                return Signed(NewSession(user, NewID()), "AUTH0000");
            }
        }

        public object Update(IFormCollection form)
        {
            lock (sessions)
            {
                var session = Live(form["sessionid"], form["authid"]);
                if (session == null)
                {
                    return Ng("UPDATE0003");
                }
                Drop(session);
                var renewed = NewSession(session.User, session.AuthID);
                return new { result = "OK", resultcode = "UPDATE0000", userid = renewed.User.UserID, authid = renewed.AuthID, session = SessionList(renewed) };
            }
        }

        public object Logout(IFormCollection form)
        {
            lock (sessions)
            {
                if (!sessions.TryGetValue(form["sessionid"].ToString(), out var session))
                {
                    return Ng("LOGOUT1021");
                }
                Drop(session);
                return new { result = "OK", resultcode = "LOGOUT0000" };
            }
        }

        public object OnetimeKey(IFormCollection form)
        {
            lock (sessions)
            {
                var session = Live(form["sessionid"], form["authid"]);
                if (session == null)
                {
                    return Ng("ONETIME1021");
                }
                var key = NewID();
                onetimeKeys[key] = new IssuedKey { Session = session };
                return new { result = "OK", resultcode = "ONETIME0000", onetimeid = key };
            }
        }

        public object Sso(IFormCollection form)
        {
            lock (sessions)
            {
                if (!onetimeKeys.TryGetValue(form["onetimeid"].ToString(), out var key) || key.Used || key.Session.AuthID != form["authid"])
                {
                    return Ng("AUTH1021");
                }
                key.Used = true;
                return Signed(NewSession(key.Session.User, NewID()), "AUTH0001");
            }
        }

        private Session Live(string sessionId, string authId)
        {
            return sessionId != null && sessions.TryGetValue(sessionId, out var session) && session.AuthID == authId ? session : null;
        }

        private Session NewSession(Users user, string authId)
        {
            var session = new Session { User = user, AuthID = authId, IDs = new[] { NewID(), NewID() } };
            foreach (var id in session.IDs)
            {
                sessions[id] = session;
            }
            return session;
        }

        private void Drop(Session session)
        {
            foreach (var id in session.IDs)
            {
                sessions.Remove(id);
            }
        }

        private static object Signed(Session session, string code)
        {
            return new
            {
                result = "OK", resultcode = code, loginid = session.User.LoginID, userid = session.User.UserID,
                authid = session.AuthID, session = SessionList(session)
            };
        }

        private static object[] SessionList(Session session)
        {
            return new object[]
            {
                new { name = "fnssso_http_key", id = session.IDs[0], secure = "false" },
                new { name = "fnssso_https_key", id = session.IDs[1], secure = "true" }
            };
        }

        private static object Ng(string code)
        {
            return new { result = "NG", resultcode = code };
        }

        private static string NewID()
        {
            return Guid.NewGuid().ToString("N");
        }
    }
}
