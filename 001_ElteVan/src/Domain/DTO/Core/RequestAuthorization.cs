/*
 * Describes an outgoing domain request, with its target URI, HTTP method and payload, and the
 * authorization it carries. Each DomainAuth subclass chooses a scheme name and an encoding of
 * Preamble, and ToString joins the two with a space. The basic and public variants both encode
 * Preamble alone and differ only in scheme name. The user variant also encodes the user ID and
 * both tokens.
 */
using System;
using System.Net.Http;
using System.Text;

namespace ElteVan.Domain.DTO.Core
{
    public abstract class BaseDomainRequest
    {
        public Uri Path { get; set; }
        public HttpMethod Method { get; set; }
        public DomainAuth Authorization { get; set; }
    }

    public class DomainRequest<T> : BaseDomainRequest
    {
        public T Payload { get; set; }

        public override string ToString()
        {
            return string.Format("[DomainRequest: Path={0}, Method={1}, Authorization={2}, Payload={3}]", this.Path, this.Method, this.Authorization, this.Payload);
        }
    }

    public abstract class DomainAuth
    {
        /// <summary>
        /// These are get-only auto properties: unless a subclass overrides them they return null,
        /// and ToString then yields a single space.
        /// </summary>
        public virtual string Scheme { get; }
        public virtual string EncodedAuthString { get; }
        public string Preamble { get; set; }

        public DomainAuth (string preamble) {
            this.Preamble = preamble;
        }

        public override string ToString()
        {
            return string.Format("{0} {1}", this.Scheme, this.EncodedAuthString);
        }
    }

    public class DomainBasicAuth : DomainAuth
    {
        public override string Scheme { get { return "BASIC"; } }

        public override string EncodedAuthString { 
            get { 
                return Convert.ToBase64String(Encoding.UTF8.GetBytes(this.Preamble));
            } 
        }

        public DomainBasicAuth (string preamble) : base(preamble) 
        {

        }
    }

    public class DomainPublicAuth : DomainBasicAuth
    {
        public override string Scheme { get { return "INTPUB"; } }

        public DomainPublicAuth (string preamble) : base(preamble) 
        {
        }
    }

    public class DomainUserAuth : DomainAuth
    {
        public override string Scheme { get { return "INTUSER"; } }

        public string UserID { get; set; }

        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }

        public override string EncodedAuthString { 
            get {
                // The fields are joined with colons before encoding, and a null field formats as
                // empty, so Preamble "p" with no user or tokens encodes "p:::".
                return Convert.ToBase64String(Encoding.UTF8.GetBytes(String.Format("{0}:{1}:{2}:{3}", this.Preamble, this.UserID, this.AccessToken, this.RefreshToken)));
            }
            
        }

        public DomainUserAuth (string preamble) : base(preamble) 
        {

        }
    }
}
