namespace calbetro.WSDL.IAI_SetProducts {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public enum attachmentDownloadLogType {
        
        /// <remarks/>
        y,
        
        /// <remarks/>
        n,
    }

    /// <remarks/>
    [System.ServiceModel.ServiceContractAttribute(Namespace="ApiProducts", ConfigurationName="IAI_SetProducts.ApiProductsPortType")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ApiProductsPortType {
        
        /// <remarks/>
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productPictureReplaceType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(loyaltyPointsItemType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productParameterDistinctionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productAuctionsPriceType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productAuctionDescriptionDataType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productPriorityInMenuNodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productAuctionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productPictureType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(priceComparisonSiteType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(attachmentLanguageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(shopPriceComparerPriceType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(auctionPricesConfigAutomatonDetailType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productLongDescriptionLangDataType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(priceModifierValueType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productLongDescriptionInAuctionLangDataType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(existingCodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productResultDetailType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(parameterConfigurableType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productPricesConfigAutomatonDetailType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productAuctionsSizeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productHotspotsZoneType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(associatedProductType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productNameInPriceComparerLangDataType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(javaScriptInTheItemCardItemType))]
        [System.ServiceModel.OperationContractAttribute(Action="#update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded, Style=System.ServiceModel.OperationFormatStyle.Rpc)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productNameInAuctionLangDataType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(attachmentLangIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productResultType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productShopsAttributeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productParameterTextIdLangDataType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productShopPriceComparisonSiteType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productParameterType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(virtualAttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productMetaKeywordLangDataType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productMenuItemType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productParametersDescriptionLangDataType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(changeParameterType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(stockAdditionalLocationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productSizeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productMetaDescriptionLangDataType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productUrlLangDataType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(versionNameLangDataType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(versionGroupNameLangDataType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productPriceComparisonSitesPriceType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productStockQuantitiesType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productParamDescriptionLangDataType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productMetaTitleLangDataType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(attachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productCurrenciesShopType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productNameLangDataType))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="response")]
        responseType update([System.ServiceModel.MessageParameterAttribute(Name="update")] requestType update1);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="#update", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="response")]
        System.Threading.Tasks.Task<responseType> updateAsync(requestType update);
    }
}
