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
}

#pragma warning restore 1591
