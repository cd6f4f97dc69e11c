#pragma warning disable 1591

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public delegate void GetPolicyDiffrencesCompletedEventHandler(object sender, GetPolicyDiffrencesCompletedEventArgs e);

namespace CyvoLin.WebServices.DRADEREXLogin {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum Results {
        
        Success,
        
        InvalidDRADEREXCustomerId,
        
        InvalidAccessKey,
        
        SystemUnavailable,
        
        InternalAuthError,
    }
}

namespace CyvoLin.WebServices.DRADEREXUpdate {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum MethodResult {
        
        SUCCESS,
        
        FAIL,
        
        UNEXPECTED_ERROR,
    }
}

namespace CyvoLin.WebServices.AuthenticationSvc {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public enum Results {
        
        Success,
        
        DBUnavailable,
        
        AuthFailed,
        
        VersionMismatch,
    }
}

namespace CyvoLin.WebServices.ResourceLocatorSvc {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum eLocale {
        
        VERSION,
        
        AGENCY,
        
        USER,
    }
}

#pragma warning restore 1591
