using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace calbetro.WSDL.IAI_GetProducts {
    [Serializable]
    [SoapType(Namespace="ApiProducts")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    public class resultType : object, INotifyPropertyChanged {
        
        private int productIdField;
        
        private bool productIdFieldSpecified;
        
        private string productDisplayedCodeField;
        
        private string productIsDeletedField;
        
        private string productNoteField;
        
        private string productTaxCodeField;
        
        private int producerIdField;
        
        private bool producerIdFieldSpecified;
        
        private string producerNameField;
        
        private int categoryIdoSellIdField;
        
        private bool categoryIdoSellIdFieldSpecified;
        
        private string categoryIdoSellPathField;
        
        private int categoryIdField;
        
        private bool categoryIdFieldSpecified;
        
        private string categoryNameField;
        
        private string currencyIdField;
        
        private string cnTaricCodeField;
        
        private string countryOfOriginField;
        
        private productCurrencyShopType[] productCurrenciesShopsField;
        
        private string productInBestsellerField;
        
        private float productRetailPriceField;
        
        private bool productRetailPriceFieldSpecified;
        
        private float productPromoRetailPriceField;
        
        private bool productPromoRetailPriceFieldSpecified;
        
        private float productWholesalePriceField;
        
        private bool productWholesalePriceFieldSpecified;
        
        private float productPromoWholesalePriceField;
        
        private bool productPromoWholesalePriceFieldSpecified;
        
        private float productMinimalPriceField;
        
        private bool productMinimalPriceFieldSpecified;
        
        private float productAutomaticCalculationPriceField;
        
        private bool productAutomaticCalculationPriceFieldSpecified;
        
        private float productPosPriceField;
        
        private bool productPosPriceFieldSpecified;
        
        private float productStrikethroughRetailPriceField;
        
        private bool productStrikethroughRetailPriceFieldSpecified;
        
        private float productStrikethroughWholesalePriceField;
        
        private bool productStrikethroughWholesalePriceFieldSpecified;
        
        private float productPurchasePriceNetAverageField;
        
        private bool productPurchasePriceNetAverageFieldSpecified;
        
        private float productPurchasePriceNetLastField;
        
        private bool productPurchasePriceNetLastFieldSpecified;
        
        private float productPurchasePriceGrossAverageField;
        
        private bool productPurchasePriceGrossAverageFieldSpecified;
        
        private float productPurchasePriceGrossLastField;
        
        private bool productPurchasePriceGrossLastFieldSpecified;
        
        private float productVatField;
        
        private bool productVatFieldSpecified;
        
        private string productVatFreeField;
        
        private int productRebateField;
        
        private bool productRebateFieldSpecified;
        
        private string productInNewField;
        
        private productHotspotZoneType[] productHotspotsZonesField;
        
        private productProfitPointType[] productProfitPointsField;
        
        private int productWeightField;
        
        private bool productWeightFieldSpecified;
        
        private string productInExportToPriceComparisonSitesField;
        
        private string productInExportToAmazonMarketplaceField;

        private string productEnableInPosField;
        
        private int productComplexNotesField;
        
        private bool productComplexNotesFieldSpecified;
        
        private int availableProfileField;
        
        private bool availableProfileFieldSpecified;
        
        private string availableProfileNameField;
        
        private string productIsVisibleField;
        
        private string productInPersistentField;
        
        private int productPriorityField;
        
        private bool productPriorityFieldSpecified;
        
        private int shopsMaskField;
        
        private bool shopsMaskFieldSpecified;
        
        private productIconType productIconField;
        
        private productAuctionIconType productAuctionIconField;
        
        private productGroupIconType productGroupIconField;
        
        private productImageType[] productImagesField;
        
        private productSeriesType productSeriesField;
        
        private productUnitType productUnitField;
        
        private int productInWrapperField;
        
        private bool productInWrapperFieldSpecified;
        
        private float productSellByRetailField;
        
        private bool productSellByRetailFieldSpecified;
        
        private float productSellByWholesaleField;
        
        private bool productSellByWholesaleFieldSpecified;
        
        private int sizesGroupIdField;
        
        private bool sizesGroupIdFieldSpecified;
        
        private string productAddingTimeField;
        
        private string productModificationTimeField;
        
        private string productPriceChangedTimeField;
        
        private string productQuantityChangedTimeField;
        
        private productWarrantyType productWarrantyField;
        
        private productVersionType productVersionField;
        
        private int[] associatedProductsIdsField;
        
        private productAdvanceType productAdvanceField;
        
        private productShopType[] productShopsField;
        
        private productDescriptionLangDataType[] productDescriptionsLangDataField;
        
        private productAuctionDescriptionDataType[] productAuctionDescriptionsDataField;
        
        private productPromotionType productPromotionField;
        
        private productDiscountType productDiscountField;
        
        private productDistinguishedType productDistinguishedField;
        
        private productSpecialType productSpecialField;
        
        private productParameterDistinctionType[] productParametersDistinctionField;
        
        private productStocksDataType productStocksDataField;
        
        private productSizeAttributesType[] productSizesAttributesField;
        
        private productShopAttributesType[] productShopsAttributesField;
        
        private int delivererIdField;
        
        private bool delivererIdFieldSpecified;
        
        private string delivererNameField;
        
        private productSizeType[] productSizesField;
        
        private int sizeChartIdField;
        
        private bool sizeChartIdFieldSpecified;
        
        private string sizeChartNameField;
        
        private int productImagesCountField;
        
        private bool productImagesCountFieldSpecified;
        
        private string productAvailabilityManagementTypeField;
        
        private string productSumInBasketField;
        
        private productMenuItemType[] productMenuField;
        
        private string productTypeField;
        
        private productBundleItemType[] productBundleItemsField;
        
        private string productSaveSerialNumbersField;
        
        private productParameterType[] productParametersField;
        
        private string producerCodesStandardField;
        
        private priceFormulaType priceFormulaField;
        
        private int[] bundledIdsField;
        
        private productIndividualDescriptionDataType[] productIndividualDescriptionsDataField;
        
        private productIndividualUrlDataType[] productIndividualUrlsDataField;
        
        private productServicesDescriptionDataType[] productServicesDescriptionsDataField;
        
        private dispatchSettingsType dispatchSettingsField;
        
        private standardUnitType standardUnitField;
        
        private minQuantityPerOrderType minQuantityPerOrderField;
        
        private string productIsGratisField;
        
        public event PropertyChangedEventHandler PropertyChanged;

        public int productId {
            get {
                return this.productIdField;
            }
            set {
                this.productIdField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(1606553555 ^ 1606564655));
            }
        }
        
        [SoapIgnore]
        public bool productIdSpecified {
            get {
                return this.productIdFieldSpecified;
            }
            set {
                this.productIdFieldSpecified = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-2138400281 >> 6 ^ -33415307));
            }
        }
        
        public string productDisplayedCode {
            get {
                return this.productDisplayedCodeField;
            }
            set {
                this.productDisplayedCodeField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(unchecked(167145337 - 1442246248) ^ -1275068949));
            }
        }
        
        public string productIsDeleted {
            get {
                return this.productIsDeletedField;
            }
            set {
                this.productIsDeletedField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(517194941 ^ 517129753));
            }
        }
        
        public string productNote {
            get {
                return this.productNoteField;
            }
            set {
                this.productNoteField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(1742113978 ^ 1742080250));
            }
        }
        
        public string productTaxCode {
            get {
                return this.productTaxCodeField;
            }
            set {
                this.productTaxCodeField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(1620009128 >> 4 ^ 101223212));
            }
        }
        
        public int producerId {
            get {
                return this.producerIdField;
            }
            set {
                this.producerIdField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-594654184 ^ -594660538));
            }
        }
        
        [SoapIgnore]
        public bool producerIdSpecified {
            get {
                return this.producerIdFieldSpecified;
            }
            set {
                this.producerIdFieldSpecified = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(unchecked(-155782863 + 1906611629) ^ 1750858152));
            }
        }
        
        public string producerName {
            get {
                return this.producerNameField;
            }
            set {
                this.producerNameField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(~1519920925 ^ -1519933630));
            }
        }
        
        public int categoryIdoSellId {
            get {
                return this.categoryIdoSellIdField;
            }
            set {
                this.categoryIdoSellIdField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(709082659 ^ 709083227));
            }
        }
        
        [SoapIgnore]
        public bool categoryIdoSellIdSpecified {
            get {
                return this.categoryIdoSellIdFieldSpecified;
            }
            set {
                this.categoryIdoSellIdFieldSpecified = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(1913665599 ^ 1913669281));
            }
        }
        
        public string categoryIdoSellPath {
            get {
                return this.categoryIdoSellPathField;
            }
            set {
                this.categoryIdoSellPathField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(957939554 ^ 957907380));
            }
        }
        
        public int categoryId {
            get {
                return this.categoryIdField;
            }
            set {
                this.categoryIdField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-1786425084 ^ -1786434044));
            }
        }
        
        [SoapIgnore]
        public bool categoryIdSpecified {
            get {
                return this.categoryIdFieldSpecified;
            }
            set {
                this.categoryIdFieldSpecified = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-886839314 ^ -421133768 ^ 767924942));
            }
        }
        
        public string categoryName {
            get {
                return this.categoryNameField;
            }
            set {
                this.categoryNameField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(unchecked(-1700397129 + 2044608945) ^ 344210986));
            }
        }
        
        public string currencyId {
            get {
                return this.currencyIdField;
            }
            set {
                this.currencyIdField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-1861392469 ^ -1474602852 ^ 957774863));
            }
        }
        
        public string cnTaricCode {
            get {
                return this.cnTaricCodeField;
            }
            set {
                this.cnTaricCodeField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(2053376638 << 2 ^ -376416700));
            }
        }
        
        public string countryOfOrigin {
            get {
                return this.countryOfOriginField;
            }
            set {
                this.countryOfOriginField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(854667400 << 4 ^ 789804886));
            }
        }
        
        public productCurrencyShopType[] productCurrenciesShops {
            get {
                return this.productCurrenciesShopsField;
            }
            set {
                this.productCurrenciesShopsField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(unchecked(-1111614400 + 14257907) ^ -1097385173));
            }
        }
        
        public string productInBestseller {
            get {
                return this.productInBestsellerField;
            }
            set {
                this.productInBestsellerField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(~-1231615001 ^ 1231681232));
            }
        }
        
        public float productRetailPrice {
            get {
                return this.productRetailPriceField;
            }
            set {
                this.productRetailPriceField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(2015807994 ^ 2015821548));
            }
        }
        
        [SoapIgnore]
        public bool productRetailPriceSpecified {
            get {
                return this.productRetailPriceFieldSpecified;
            }
            set {
                this.productRetailPriceFieldSpecified = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-1599092394 ^ -1599100918));
            }
        }
        
        public float productPromoRetailPrice {
            get {
                return this.productPromoRetailPriceField;
            }
            set {
                this.productPromoRetailPriceField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(unchecked(-914301062 + 1896568477) ^ 982313893));
            }
        }
        
        [SoapIgnore]
        public bool productPromoRetailPriceSpecified {
            get {
                return this.productPromoRetailPriceFieldSpecified;
            }
            set {
                this.productPromoRetailPriceFieldSpecified = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(866797758 ^ 866817370));
            }
        }
        
        public float productWholesalePrice {
            get {
                return this.productWholesalePriceField;
            }
            set {
                this.productWholesalePriceField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-833471000 << 3 ^ 1922141508));
            }
        }
        
        [SoapIgnore]
        public bool productWholesalePriceSpecified {
            get {
                return this.productWholesalePriceFieldSpecified;
            }
            set {
                this.productWholesalePriceFieldSpecified = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(1727398052 ^ 1727423126));
            }
        }
        
        public float productPromoWholesalePrice {
            get {
                return this.productPromoWholesalePriceField;
            }
            set {
                this.productPromoWholesalePriceField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(1392053111 ^ 1392104799));
            }
        }
        
        [SoapIgnore]
        public bool productPromoWholesalePriceSpecified {
            get {
                return this.productPromoWholesalePriceFieldSpecified;
            }
            set {
                this.productPromoWholesalePriceFieldSpecified = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(2053376638 << 2 ^ -376375400));
            }
        }
        
        public float productMinimalPrice {
            get {
                return this.productMinimalPriceField;
            }
            set {
                this.productMinimalPriceField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-1284971538 ^ -1284996862));
            }
        }
        
        [SoapIgnore]
        public bool productMinimalPriceSpecified {
            get {
                return this.productMinimalPriceFieldSpecified;
            }
            set {
                this.productMinimalPriceFieldSpecified = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(unchecked(167145337 - 1442246248) ^ -1275076089));
            }
        }
        
        public float productAutomaticCalculationPrice {
            get {
                return this.productAutomaticCalculationPriceField;
            }
            set {
                this.productAutomaticCalculationPriceField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-738081908 ^ -738114914));
            }
        }
        
        [SoapIgnore]
        public bool productAutomaticCalculationPriceSpecified {
            get {
                return this.productAutomaticCalculationPriceFieldSpecified;
            }
            set {
                this.productAutomaticCalculationPriceFieldSpecified = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-1893390890 ^ -1893358464));
            }
        }
        
        public float productPosPrice {
            get {
                return this.productPosPriceField;
            }
            set {
                this.productPosPriceField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(1620009128 >> 4 ^ 101217368));
            }
        }
        
        [SoapIgnore]
        public bool productPosPriceSpecified {
            get {
                return this.productPosPriceFieldSpecified;
            }
            set {
                this.productPosPriceFieldSpecified = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-1424610278 ^ -2042742640 ^ 757634814));
            }
        }
        
        public float productStrikethroughRetailPrice {
            get {
                return this.productStrikethroughRetailPriceField;
            }
            set {
                this.productStrikethroughRetailPriceField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-777106174 ^ -777115632));
            }
        }
        
        [SoapIgnore]
        public bool productStrikethroughRetailPriceSpecified {
            get {
                return this.productStrikethroughRetailPriceFieldSpecified;
            }
            set {
                this.productStrikethroughRetailPriceFieldSpecified = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-1858789968 ^ -1858766620));
            }
        }
        
        public float productStrikethroughWholesalePrice {
            get {
                return this.productStrikethroughWholesalePriceField;
            }
            set {
                this.productStrikethroughWholesalePriceField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(unchecked(-1111614400 + 14257907) ^ -1097347719));
            }
        }
        
        [SoapIgnore]
        public bool productStrikethroughWholesalePriceSpecified {
            get {
                return this.productStrikethroughWholesalePriceFieldSpecified;
            }
            set {
                this.productStrikethroughWholesalePriceFieldSpecified = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-2138400281 >> 6 ^ -33403659));
            }
        }
        
        public float productPurchasePriceNetAverage {
            get {
                return this.productPurchasePriceNetAverageField;
            }
            set {
                this.productPurchasePriceNetAverageField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(unchecked(-(281422066)) ^ -281487876));
            }
        }
        
        [SoapIgnore]
        public bool productPurchasePriceNetAverageSpecified {
            get {
                return this.productPurchasePriceNetAverageFieldSpecified;
            }
            set {
                this.productPurchasePriceNetAverageFieldSpecified = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-594654184 ^ -594587862));
            }
        }
        
        public float productPurchasePriceNetLast {
            get {
                return this.productPurchasePriceNetLastField;
            }
            set {
                this.productPurchasePriceNetLastField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-739820345 ^ -739816167));
            }
        }
        
        [SoapIgnore]
        public bool productPurchasePriceNetLastSpecified {
            get {
                return this.productPurchasePriceNetLastFieldSpecified;
            }
            set {
                this.productPurchasePriceNetLastFieldSpecified = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(unchecked(662457106 + 828228878) ^ 1490707000));
            }
        }
        
        public float productPurchasePriceGrossAverage {
            get {
                return this.productPurchasePriceGrossAverageField;
            }
            set {
                this.productPurchasePriceGrossAverageField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-851477306 ^ -851542206));
            }
        }
        
        [SoapIgnore]
        public bool productPurchasePriceGrossAverageSpecified {
            get {
                return this.productPurchasePriceGrossAverageFieldSpecified;
            }
            set {
                this.productPurchasePriceGrossAverageFieldSpecified = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(unchecked(-1246614913 - 1601328193) ^ 1446958582));
            }
        }
        
        public float productPurchasePriceGrossLast {
            get {
                return this.productPurchasePriceGrossLastField;
            }
            set {
                this.productPurchasePriceGrossLastField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(457831819 ^ 457802971));
            }
        }
        
        [SoapIgnore]
        public bool productPurchasePriceGrossLastSpecified {
            get {
                return this.productPurchasePriceGrossLastFieldSpecified;
            }
            set {
                this.productPurchasePriceGrossLastFieldSpecified = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(1247361256 ^ 1247365478));
            }
        }
        
        public float productVat {
            get {
                return this.productVatField;
            }
            set {
                this.productVatField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(1520361735 << 6 ^ -1481063734));
            }
        }
        
        [SoapIgnore]
        public bool productVatSpecified {
            get {
                return this.productVatFieldSpecified;
            }
            set {
                this.productVatFieldSpecified = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-1409307666 << 6 ^ -1410910));
            }
        }
        
        public string productVatFree {
            get {
                return this.productVatFreeField;
            }
            set {
                this.productVatFreeField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(1742113978 ^ 1742082038));
            }
        }
        
        public int productRebate {
            get {
                return this.productRebateField;
            }
            set {
                this.productRebateField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(957939554 ^ 957904500));
            }
        }
        
        [SoapIgnore]
        public bool productRebateSpecified {
            get {
                return this.productRebateFieldSpecified;
            }
            set {
                this.productRebateFieldSpecified = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(1110242263 ^ 1110211299));
            }
        }
        
        public string productInNew {
            get {
                return this.productInNewField;
            }
            set {
                this.productInNewField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-833471000 << 3 ^ 1922100062));
            }
        }
        
        public productHotspotZoneType[] productHotspotsZones {
            get {
                return this.productHotspotsZonesField;
            }
            set {
                this.productHotspotsZonesField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(~2064522744 ^ -2064554403));
            }
        }
        
        public productProfitPointType[] productProfitPoints {
            get {
                return this.productProfitPointsField;
            }
            set {
                this.productProfitPointsField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(875358108 ^ 875422630));
            }
        }
        
        public int productWeight {
            get {
                return this.productWeightField;
            }
            set {
                this.productWeightField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(unchecked(-(-1494700818)) ^ 1494688698));
            }
        }
        
        [SoapIgnore]
        public bool productWeightSpecified {
            get {
                return this.productWeightFieldSpecified;
            }
            set {
                this.productWeightFieldSpecified = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-2138400281 >> 6 ^ -33400159));
            }
        }
        
        public string productInExportToPriceComparisonSites {
            get {
                return this.productInExportToPriceComparisonSitesField;
            }
            set {
                this.productInExportToPriceComparisonSitesField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(900305407 << 2 ^ -693714314));
            }
        }
        
        public string productInExportToAmazonMarketplace {
            get {
                return this.productInExportToAmazonMarketplaceField;
            }
            set {
                this.productInExportToAmazonMarketplaceField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-2110898012 ^ -2110863680));
            }
        }
        
        public string productEnableInPos {
            get {
                return this.productEnableInPosField;
            }
            set {
                this.productEnableInPosField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(unchecked(-770362016 - -1660584435) ^ 890189025));
            }
        }
        
        public int productComplexNotes {
            get {
                return this.productComplexNotesField;
            }
            set {
                this.productComplexNotesField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(unchecked(1153655831 + 874999637) ^ 2028623432));
            }
        }
        
        [SoapIgnore]
        public bool productComplexNotesSpecified {
            get {
                return this.productComplexNotesFieldSpecified;
            }
            set {
                this.productComplexNotesFieldSpecified = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(570432271 ^ 570465857));
            }
        }
        
        public int availableProfile {
            get {
                return this.availableProfileField;
            }
            set {
                this.availableProfileField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-818112360 ^ -818147292));
            }
        }
        
        [SoapIgnore]
        public bool availableProfileSpecified {
            get {
                return this.availableProfileFieldSpecified;
            }
            set {
                this.availableProfileFieldSpecified = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(1520361735 << 6 ^ -1481062112));
            }
        }
        
        public string availableProfileName {
            get {
                return this.availableProfileNameField;
            }
            set {
                this.availableProfileNameField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-971181141 ^ -971114545));
            }
        }
        
        public string productIsVisible {
            get {
                return this.productIsVisibleField;
            }
            set {
                this.productIsVisibleField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(1249159493 ^ 1249226197));
            }
        }
        
        public string productInPersistent {
            get {
                return this.productInPersistentField;
            }
            set {
                this.productInPersistentField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-523211401 ^ -523203467));
            }
        }
        
        public int productPriority {
            get {
                return this.productPriorityField;
            }
            set {
                this.productPriorityField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(unchecked(571794042 + -1394085828) ^ -822302012));
            }
        }
        
        [SoapIgnore]
        public bool productPrioritySpecified {
            get {
                return this.productPriorityFieldSpecified;
            }
            set {
                this.productPriorityFieldSpecified = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(unchecked(1285837025 - 993747000) ^ 292063293));
            }
        }
        
        public int shopsMask {
            get {
                return this.shopsMaskField;
            }
            set {
                this.shopsMaskField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(1110242263 ^ 1110210353));
            }
        }
        
        [SoapIgnore]
        public bool shopsMaskSpecified {
            get {
                return this.shopsMaskFieldSpecified;
            }
            set {
                this.shopsMaskFieldSpecified = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-413324177 ^ -413292397));
            }
        }
        
        public productIconType productIcon {
            get {
                return this.productIconField;
            }
            set {
                this.productIconField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(489497867 >> 6 ^ 7712800));
            }
        }
        
        public productAuctionIconType productAuctionIcon {
            get {
                return this.productAuctionIconField;
            }
            set {
                this.productAuctionIconField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(unchecked(1483556647 - -1506732096) ^ -1304613975));
            }
        }
        
        public productGroupIconType productGroupIcon {
            get {
                return this.productGroupIconField;
            }
            set {
                this.productGroupIconField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(unchecked(1285837025 - 993747000) ^ 292156511));
            }
        }
        
        public productImageType[] productImages {
            get {
                return this.productImagesField;
            }
            set {
                this.productImagesField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-781221007 ^ -781285781));
            }
        }
        
        public productSeriesType productSeries {
            get {
                return this.productSeriesField;
            }
            set {
                this.productSeriesField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-586248471 ^ -586183727));
            }
        }
        
        public productUnitType productUnit {
            get {
                return this.productUnitField;
            }
            set {
                this.productUnitField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(1913665599 ^ 1913732457));
            }
        }
        
        public int productInWrapper {
            get {
                return this.productInWrapperField;
            }
            set {
                this.productInWrapperField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-886839314 ^ -421133768 ^ 767924368));
            }
        }
        
        [SoapIgnore]
        public bool productInWrapperSpecified {
            get {
                return this.productInWrapperFieldSpecified;
            }
            set {
                this.productInWrapperFieldSpecified = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-759147068 ^ -759158610));
            }
        }
        
        public float productSellByRetail {
            get {
                return this.productSellByRetailField;
            }
            set {
                this.productSellByRetailField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(unchecked(-770362016 - -1660584435) ^ 890227443));
            }
        }
        
        [SoapIgnore]
        public bool productSellByRetailSpecified {
            get {
                return this.productSellByRetailFieldSpecified;
            }
            set {
                this.productSellByRetailFieldSpecified = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-499548079 ^ -499516005));
            }
        }
        
        public float productSellByWholesale {
            get {
                return this.productSellByWholesaleField;
            }
            set {
                this.productSellByWholesaleField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(unchecked(1483556647 - -1506732096) ^ -1304669855));
            }
        }
        
        [SoapIgnore]
        public bool productSellByWholesaleSpecified {
            get {
                return this.productSellByWholesaleFieldSpecified;
            }
            set {
                this.productSellByWholesaleFieldSpecified = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(457831819 ^ 457804733));
            }
        }
        
        public int sizesGroupId {
            get {
                return this.sizesGroupIdField;
            }
            set {
                this.sizesGroupIdField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(597857244 >> 5 ^ 18715672));
            }
        }
        
        [SoapIgnore]
        public bool sizesGroupIdSpecified {
            get {
                return this.sizesGroupIdFieldSpecified;
            }
            set {
                this.sizesGroupIdFieldSpecified = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(~1519920925 ^ -1519953856));
            }
        }
        
        public string productAddingTime {
            get {
                return this.productAddingTimeField;
            }
            set {
                this.productAddingTimeField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-499548079 ^ -499612383));
            }
        }
        
        public string productModificationTime {
            get {
                return this.productModificationTimeField;
            }
            set {
                this.productModificationTimeField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-777106174 ^ -777041772));
            }
        }
        
        public string productPriceChangedTime {
            get {
                return this.productPriceChangedTimeField;
            }
            set {
                this.productPriceChangedTimeField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(370811135 ^ 370877751));
            }
        }
        
        public string productQuantityChangedTime {
            get {
                return this.productQuantityChangedTimeField;
            }
            set {
                this.productQuantityChangedTimeField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(1182507481 ^ 1182442531));
            }
        }
        
        public productWarrantyType productWarranty {
            get {
                return this.productWarrantyField;
            }
            set {
                this.productWarrantyField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(1620009128 >> 4 ^ 101314616));
            }
        }
        
        public productVersionType productVersion {
            get {
                return this.productVersionField;
            }
            set {
                this.productVersionField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-2036730594 ^ -2036761882));
            }
        }
        
        public int[] associatedProductsIds {
            get {
                return this.associatedProductsIdsField;
            }
            set {
                this.associatedProductsIdsField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-1065535245 ^ -1065599321));
            }
        }
        
        public productAdvanceType productAdvance {
            get {
                return this.productAdvanceField;
            }
            set {
                this.productAdvanceField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(1606553555 ^ 1606617425));
            }
        }
        
        public productShopType[] productShops {
            get {
                return this.productShopsField;
            }
            set {
                this.productShopsField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-413324177 ^ -413390131));
            }
        }
        
        public productDescriptionLangDataType[] productDescriptionsLangData {
            get {
                return this.productDescriptionsLangDataField;
            }
            set {
                this.productDescriptionsLangDataField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(~-217218706 ^ 217282607));
            }
        }
        
        public productAuctionDescriptionDataType[] productAuctionDescriptionsData {
            get {
                return this.productAuctionDescriptionsDataField;
            }
            set {
                this.productAuctionDescriptionsDataField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(unchecked(-(-781815767)) ^ 781779145));
            }
        }
        
        public productPromotionType productPromotion {
            get {
                return this.productPromotionField;
            }
            set {
                this.productPromotionField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-851477306 ^ -851445876));
            }
        }
        
        public productDiscountType productDiscount {
            get {
                return this.productDiscountField;
            }
            set {
                this.productDiscountField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(~2064522744 ^ -2064553623));
            }
        }
        
        public productDistinguishedType productDistinguished {
            get {
                return this.productDistinguishedField;
            }
            set {
                this.productDistinguishedField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-1893390890 ^ -1893355962));
            }
        }
        
        public productSpecialType productSpecial {
            get {
                return this.productSpecialField;
            }
            set {
                this.productSpecialField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-2138400281 >> 6 ^ -33381925));
            }
        }
        
        public productParameterDistinctionType[] productParametersDistinction {
            get {
                return this.productParametersDistinctionField;
            }
            set {
                this.productParametersDistinctionField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(1905482084 ^ -209010284 ^ -2112285908));
            }
        }
        
        public productStocksDataType productStocksData {
            get {
                return this.productStocksDataField;
            }
            set {
                this.productStocksDataField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(~-1231615001 ^ 1231586940));
            }
        }
        
        public productSizeAttributesType[] productSizesAttributes {
            get {
                return this.productSizesAttributesField;
            }
            set {
                this.productSizesAttributesField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-818112360 ^ -818045344));
            }
        }
        
        public productShopAttributesType[] productShopsAttributes {
            get {
                return this.productShopsAttributesField;
            }
            set {
                this.productShopsAttributesField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(unchecked(-(281422066)) ^ -281453830));
            }
        }
        
        public int delivererId {
            get {
                return this.delivererIdField;
            }
            set {
                this.delivererIdField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(unchecked(437713277 - -1110344623) ^ 1548086628));
            }
        }
        
        [SoapIgnore]
        public bool delivererIdSpecified {
            get {
                return this.delivererIdFieldSpecified;
            }
            set {
                this.delivererIdFieldSpecified = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(unchecked(1178838742 - 28017270) ^ 1150858242));
            }
        }
        
        public string delivererName {
            get {
                return this.delivererNameField;
            }
            set {
                this.delivererNameField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-44426294 ^ -44397756));
            }
        }
        
        public productSizeType[] productSizes {
            get {
                return this.productSizesField;
            }
            set {
                this.productSizesField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-1717843154 ^ -1717876898));
            }
        }
        
        public int sizeChartId {
            get {
                return this.sizeChartIdField;
            }
            set {
                this.sizeChartIdField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(unchecked(-1685774919 + 1480621802) ^ -205187715));
            }
        }
        
        [SoapIgnore]
        public bool sizeChartIdSpecified {
            get {
                return this.sizeChartIdFieldSpecified;
            }
            set {
                this.sizeChartIdFieldSpecified = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(unchecked(-(-1494700818)) ^ 1494735594));
            }
        }
        
        public string sizeChartName {
            get {
                return this.sizeChartNameField;
            }
            set {
                this.sizeChartNameField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-1939275395 ^ -1939240103));
            }
        }
        
        public int productImagesCount {
            get {
                return this.productImagesCountField;
            }
            set {
                this.productImagesCountField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-2023939120 << 1 ^ 247152776));
            }
        }
        
        [SoapIgnore]
        public bool productImagesCountSpecified {
            get {
                return this.productImagesCountFieldSpecified;
            }
            set {
                this.productImagesCountFieldSpecified = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-851477306 ^ -851543146));
            }
        }
        
        public string productAvailabilityManagementType {
            get {
                return this.productAvailabilityManagementTypeField;
            }
            set {
                this.productAvailabilityManagementTypeField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(866797758 ^ 866835490));
            }
        }
        
        public string productSumInBasket {
            get {
                return this.productSumInBasketField;
            }
            set {
                this.productSumInBasketField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(543519265 ^ 543547679));
            }
        }
        
        public productMenuItemType[] productMenu {
            get {
                return this.productMenuField;
            }
            set {
                this.productMenuField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(597857244 >> 5 ^ 18617108));
            }
        }
        
        public string productType {
            get {
                return this.productTypeField;
            }
            set {
                this.productTypeField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(unchecked(-(-748622082)) ^ 748557990));
            }
        }
        
        public productBundleItemType[] productBundleItems {
            get {
                return this.productBundleItemsField;
            }
            set {
                this.productBundleItemsField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(~-1449088941 ^ 1449127620));
            }
        }
        
        public string productSaveSerialNumbers {
            get {
                return this.productSaveSerialNumbersField;
            }
            set {
                this.productSaveSerialNumbersField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-2023939120 << 1 ^ 247152670));
            }
        }
        
        public productParameterType[] productParameters {
            get {
                return this.productParametersField;
            }
            set {
                this.productParametersField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(unchecked(-1077524727 - 1306939904) ^ 1910465665));
            }
        }
        
        public string producerCodesStandard {
            get {
                return this.producerCodesStandardField;
            }
            set {
                this.producerCodesStandardField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(unchecked(-1111614400 + 14257907) ^ -1097384609));
            }
        }
        
        public priceFormulaType priceFormula {
            get {
                return this.priceFormulaField;
            }
            set {
                this.priceFormulaField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(865782253 ^ 865746991));
            }
        }
        
        public int[] bundledIds {
            get {
                return this.bundledIdsField;
            }
            set {
                this.bundledIdsField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-2110898012 ^ -2110830762));
            }
        }
        
        public productIndividualDescriptionDataType[] productIndividualDescriptionsData {
            get {
                return this.productIndividualDescriptionsDataField;
            }
            set {
                this.productIndividualDescriptionsDataField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(unchecked(-914301062 + 1896568477) ^ 982335005));
            }
        }
        
        public productIndividualUrlDataType[] productIndividualUrlsData {
            get {
                return this.productIndividualUrlsDataField;
            }
            set {
                this.productIndividualUrlsDataField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-1599092394 ^ -1599160058));
            }
        }
        
        public productServicesDescriptionDataType[] productServicesDescriptionsData {
            get {
                return this.productServicesDescriptionsDataField;
            }
            set {
                this.productServicesDescriptionsDataField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(1397705577 >> 2 ^ 349362780));
            }
        }
        
        public dispatchSettingsType dispatchSettings {
            get {
                return this.dispatchSettingsField;
            }
            set {
                this.dispatchSettingsField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(-1284971538 ^ -1285000036));
            }
        }
        
        public standardUnitType standardUnit {
            get {
                return this.standardUnitField;
            }
            set {
                this.standardUnitField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(1302651634 << 4 ^ -632375114));
            }
        }
        
        public minQuantityPerOrderType minQuantityPerOrder {
            get {
                return this.minQuantityPerOrderField;
            }
            set {
                this.minQuantityPerOrderField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(489497867 >> 6 ^ 7611174));
            }
        }
        
        public string productIsGratis {
            get {
                return this.productIsGratisField;
            }
            set {
                this.productIsGratisField = value;
                this.RaisePropertyChanged(StringCipher.Strings.Decode(1302651634 << 4 ^ -632346648));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        public resultType() {
            ModuleGuard.Initializer.Run();
        }
    }
}
