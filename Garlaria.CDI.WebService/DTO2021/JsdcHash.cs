using System.Runtime.Serialization;

namespace Garlaria.CDI.WebService.DTO2021
{
    [DataContract]
    public class JsdcHash
    {
        /// <summary>
        /// Tipo di hash: SHA256
        /// </summary>
        [DataMember]
        public string Type { get; set; }
        /// <summary>
        /// Valore hash: 64 caratteri HEX upper case.
        /// </summary>
        [DataMember]
        public string Value { get; set; }

        /// <summary>
        /// No parameterless constructor is declared; DataContractSerializer does not call
        /// constructors when it deserializes.
        /// </summary>
        public JsdcHash(string type, string value)
        {
            Type = type;
            Value = value;
        }
    }
}
