namespace calbetro.WSDL.SoteCustomer
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [Serializable]
    [SoapType(Namespace = "urn:StWebApi")]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    [DebuggerStepThrough]
    public class AddUserProfile
    {
    }

    [Serializable]
    [SoapType(Namespace = "urn:StWebApi")]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    [DebuggerStepThrough]
    public class AddUserProfileResponse
    {
    }

    [Serializable]
    [SoapType(Namespace = "urn:StWebApi")]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    [DebuggerStepThrough]
    public class CountUserProfile
    {
    }

    [Serializable]
    [SoapType(Namespace = "urn:StWebApi")]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    [DebuggerStepThrough]
    public class CountUserResponse
    {
    }

    [Serializable]
    [SoapType(Namespace = "urn:StWebApi")]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    [DebuggerStepThrough]
    public class DeleteUser
    {
    }

    [Serializable]
    [SoapType(Namespace = "urn:StWebApi")]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    [DebuggerStepThrough]
    public class DeleteUserResponse
    {
    }

    [Serializable]
    [SoapType(Namespace = "urn:StWebApi")]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    [DebuggerStepThrough]
    public class GetUser
    {
    }

    [Serializable]
    [SoapType(Namespace = "urn:StWebApi")]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    [DebuggerStepThrough]
    public class GetUserList
    {
    }

    [Serializable]
    [SoapType(Namespace = "urn:StWebApi")]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    [DebuggerStepThrough]
    public class GetUserListResponse
    {
    }

    [Serializable]
    [SoapType(Namespace = "urn:StWebApi")]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    [DebuggerStepThrough]
    public class GetUserResponse
    {
    }

    [Serializable]
    [SoapType(Namespace = "urn:StWebApi")]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    [DebuggerStepThrough]
    public class UpdateUser
    {
    }

    [Serializable]
    [SoapType(Namespace = "urn:StWebApi")]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    [DebuggerStepThrough]
    public class UpdateUserResponse
    {
    }
}
