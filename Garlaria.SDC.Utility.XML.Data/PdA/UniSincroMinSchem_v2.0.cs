namespace Garlaria.SDC.Utility.XML.Data.PdA {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.uni.com/U3011/sincro/")]
    public enum AgentType {
        
        person,
        
        organization,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.uni.com/U3011/sincro/")]
    public enum AgentRole {
        
        PreservationManager,
        
        Operator,
        
        PublicOfficer,
        
        Delegate,
        
        OtherRole,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.uni.com/U3011/sincro/")]
    public enum Agent_IDScheme {
        
        TaxCode,
        
        VATRegistrationNumber,
        
        NationalHealthCareAuthority,
        
        OtherScheme,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.uni.com/U3011/sincro/")]
    public enum FileEncoding {
        
        [System.Xml.Serialization.XmlEnumAttribute("7bit")]
        Item7bit,
        
        [System.Xml.Serialization.XmlEnumAttribute("8bit")]
        Item8bit,
        
        base64,
        
        binary,
        
        quotedprintable,
        
        xtoken,
    }
}
