namespace calbetro.WSDL.SandboxDPD {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public enum statusDGREnumV1 {
        
        OK,
        
        NOT_FOUND,
        
        NOT_PROCESSED,
        
        INCORRECT_PKGS_FOR_SESSION_TYPE,
        
        INCORRECT_PICKUP_ADDRESS_FID,
        
        INCORRECT_PICKUP_ADDRESS_NAME,
        
        INCORRECT_PICKUP_ADDRESS_COMPANY,
        
        INCORRECT_PICKUP_ADDRESS_ADDRESS,
        
        INCORRECT_PICKUP_ADDRESS_CITY,
        
        INCORRECT_PICKUP_ADDRESS_COUNTRY,
        
        INCORRECT_PICKUP_ADDRESS_POSTAL_CODE,
        
        INCORRECT_PICKUP_ADDRESS_EMAIL,
        
        INCORRECT_PICKUP_ADDRESS_PHONE,
        
        PARCEL_LIMIT_EXCEEDED,
        
        ACCESS_DENIED_FOR_FID,
        
        UNKNOWN_ERROR,
        
        ALREADY_ADVICED,
        
        ADVICE_ERROR,
        
        DB_ERROR,
        
        ERROR_NO_FID_PERMISSION,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum statusPCREnumV1 {
        
        OK,
        
        NOT_FOUND,
        
        NOT_PROCESSED,
        
        INCORRECT_PICKUP_ADDRESS_FID,
        
        INCORRECT_PICKUP_ADDRESS_NAME,
        
        INCORRECT_PICKUP_ADDRESS_COMPANY,
        
        INCORRECT_PICKUP_ADDRESS_ADDRESS,
        
        INCORRECT_PICKUP_ADDRESS_CITY,
        
        INCORRECT_PICKUP_ADDRESS_COUNTRY,
        
        INCORRECT_PICKUP_ADDRESS_POSTAL_CODE,
        
        INCORRECT_PICKUP_ADDRESS_EMAIL,
        
        INCORRECT_PICKUP_ADDRESS_PHONE,
        
        ACCESS_DENIED_FOR_FID,
        
        UNKNOWN_ERROR,
        
        DB_ERROR,
        
        RANGE_NOT_AVAILABLE_TEMPORARILY,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum validationStatusPGREnumV1 {
        
        OK,
        
        UNKNOWN_ERROR,
        
        DB_ERROR,
        
        INCORRECT_DATA,
        
        NOT_PROCESSED,
        
        DUPLICATED_PACKAGE_SEARCH_KEY,
        
        DUPLICATED_PARCEL_SEARCH_KEY,
        
        DISALLOWED_FID,
        
        DUPLICATED_WAYBILL,
        
        UNSUPPORTED_LANG_CODE,
        
        ERROR_NO_FID_PERMISSION,
    }
}
