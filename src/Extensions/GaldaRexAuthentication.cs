/*
 * Custom IPrincipal and IIdentity pair that attach a USERSESSION to the current user. The
 * principal builds its identity from the name and marks it authenticated exactly when a session is
 * given, and role checks test membership in the roles passed in.
 */
using System;
using System.Linq;
using System.Security.Principal;

namespace GaldaRex.Model.Extensions
{
    public class GaldaRexPrincipal : IPrincipal
    {
        private string[] _roles;
        private IIdentity _identity;
        private USERSESSION _session;

        public USERSESSION Session
        {
            get
            {
                return _session;
            }
        }

        public GaldaRexPrincipal(string name, USERSESSION session, params string[] roles)
        {
            _roles = roles;
            _identity = new CustomIdentity(name, session != null);
            _session = session;
        }

        public IIdentity Identity
        {
            get { return _identity; }
        }

        public bool IsInRole(string role)
        {
            // Contains uses default string equality, so role names match case-sensitively, and the
            // roles array must not be null.
            return _roles.Contains(role);
        }
    }

    public class CustomIdentity : IIdentity
    {
        string _name;
        bool _authenticated;

        public CustomIdentity(string name, bool authenticated)
        {
            _name = name;
            _authenticated = authenticated;
        }
        public string AuthenticationType
        {
            // The same fixed label is returned for every identity, however the principal was
            // built.
            get { return "Custom SCHEME"; }
        }

        public bool IsAuthenticated
        {
            get { return _authenticated; }
        }

        public string Name
        {
            get { return _name; }
        }
    }
}
