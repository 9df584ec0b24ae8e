/*
 * Carries an access token, a refresh token and their expiry, all as strings, in a serialized
 * contract.
 */
using System.Runtime.Serialization;

namespace Garlaria.CDI.WebService.DTO2021
{
    [DataContract]
    public class AuthToken
    {
        [DataMember]
        public string AccessToken { get; set; }

        [DataMember]
        public string RefreshToken { get; set; }

        [DataMember]
        public string ExpireDateTime { get; set; }
    }
}
