namespace RENNORIX.Framework.CprBroker.Admin {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0"), 
     System.SerializableAttribute(), 
     System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.oio.dk/bbr.dk/xml/schemas/2006/09/30/")]
    public enum AddressCoordinateQualityClassCodeType {
        
        A,

        B,
        
        U,
    }
}
