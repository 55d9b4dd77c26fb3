#pragma warning disable 1591

namespace _BelvirioCore._BelvirioClientService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void belvirio_BouncedEmails_InsertCompletedEventHandler(object sender, belvirio_BouncedEmails_InsertCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void belvirio_BouncedEmails_SelectCompletedEventHandler(object sender, belvirio_BouncedEmails_SelectCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void belvirio_ClientsSelectCreditsCompletedEventHandler(object sender, belvirio_ClientsSelectCreditsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void belvirio_ClientsUpdateCreditsCompletedEventHandler(object sender, belvirio_ClientsUpdateCreditsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void belvirio_ClientsSelectMaxUsersCompletedEventHandler(object sender, belvirio_ClientsSelectMaxUsersCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void belvirio_CmsUpdateScripts_SelectCompletedEventHandler(object sender, belvirio_CmsUpdateScripts_SelectCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void belvirio_CmsUpdateScripts_SelectLoginCompletedEventHandler(object sender, belvirio_CmsUpdateScripts_SelectLoginCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void Amazon_GetAsinsCompletedEventHandler(object sender, Amazon_GetAsinsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void belvirio_WebsiteSetup_SelectCompletedEventHandler(object sender, belvirio_WebsiteSetup_SelectCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void belvirio_WebsiteSetup_CompleteCompletedEventHandler(object sender, belvirio_WebsiteSetup_CompleteCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.3056.0")]
    public delegate void belvirio_ClientCms_KeyCheckAndDbCompletedEventHandler(object sender, belvirio_ClientCms_KeyCheckAndDbCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.3056.0")]
    public delegate void belvirio_ClientCms_KeyCheckCompletedEventHandler(object sender, belvirio_ClientCms_KeyCheckCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.3056.0")]
    public delegate void belvirio_ClientCms_KeyCheckSetupCompletedEventHandler(object sender, belvirio_ClientCms_KeyCheckSetupCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.3056.0")]
    public delegate void belvirio_ClientCms_KeyCheckUpgradeCompletedEventHandler(object sender, belvirio_ClientCms_KeyCheckUpgradeCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.3056.0")]
    public delegate void ClientMobileApp_KeyCheckCompletedEventHandler(object sender, ClientMobileApp_KeyCheckCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.3056.0")]
    public delegate void ClientMobileApp_KeyDomainCheckCompletedEventHandler(object sender, ClientMobileApp_KeyDomainCheckCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.3056.0")]
    public delegate void belvirio_ClientSites_KeyCheckAndDbCompletedEventHandler(object sender, belvirio_ClientSites_KeyCheckAndDbCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.3056.0")]
    public delegate void belvirio_ClientSites_KeyCheckCompletedEventHandler(object sender, belvirio_ClientSites_KeyCheckCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.3056.0")]
    public delegate void belvirio_ClientSites_KeyIdCheckCompletedEventHandler(object sender, belvirio_ClientSites_KeyIdCheckCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.3056.0")]
    public delegate void belvirio_ClientSitesWebservice_KeyCheckCompletedEventHandler(object sender, belvirio_ClientSitesWebservice_KeyCheckCompletedEventArgs e);
    
    public partial class belvirio_BouncedEmails_InsertCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal belvirio_BouncedEmails_InsertCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class belvirio_BouncedEmails_SelectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal belvirio_BouncedEmails_SelectCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class belvirio_ClientsSelectCreditsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal belvirio_ClientsSelectCreditsCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class belvirio_ClientsUpdateCreditsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal belvirio_ClientsUpdateCreditsCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class belvirio_ClientsSelectMaxUsersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal belvirio_ClientsSelectMaxUsersCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class belvirio_CmsUpdateScripts_SelectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal belvirio_CmsUpdateScripts_SelectCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class belvirio_CmsUpdateScripts_SelectLoginCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal belvirio_CmsUpdateScripts_SelectLoginCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class Amazon_GetAsinsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal Amazon_GetAsinsCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class belvirio_WebsiteSetup_SelectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal belvirio_WebsiteSetup_SelectCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class belvirio_WebsiteSetup_CompleteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal belvirio_WebsiteSetup_CompleteCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class belvirio_ClientCms_KeyCheckAndDbCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal belvirio_ClientCms_KeyCheckAndDbCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class belvirio_ClientCms_KeyCheckCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal belvirio_ClientCms_KeyCheckCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class belvirio_ClientCms_KeyCheckSetupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal belvirio_ClientCms_KeyCheckSetupCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class belvirio_ClientCms_KeyCheckUpgradeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal belvirio_ClientCms_KeyCheckUpgradeCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class ClientMobileApp_KeyCheckCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal ClientMobileApp_KeyCheckCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class ClientMobileApp_KeyDomainCheckCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal ClientMobileApp_KeyDomainCheckCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class belvirio_ClientSites_KeyCheckAndDbCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal belvirio_ClientSites_KeyCheckAndDbCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class belvirio_ClientSites_KeyCheckCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal belvirio_ClientSites_KeyCheckCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class belvirio_ClientSites_KeyIdCheckCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal belvirio_ClientSites_KeyIdCheckCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class belvirio_ClientSitesWebservice_KeyCheckCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal belvirio_ClientSitesWebservice_KeyCheckCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
}

#pragma warning restore 1591
