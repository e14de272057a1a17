using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace calbetro.WSDL.WebDHL
{
  [GeneratedCode("System.Xml", "4.8.9032.0")]
  [DebuggerStepThrough]
  [DesignerCategory("code")]
  [XmlType(Namespace = "https://dhl24.com.pl/webapi2/provider/service.html?ws=1")]
  [Serializable]
  public class ReceiverAddress : INotifyPropertyChanged
  {
    private string countryField;
    private bool? isPackstationField;
    private bool? isPostfilialeField;
    private string postnummerField;
    private string addressTypeField;
    private string nameField;
    private string postalCodeField;
    private string cityField;
    private string streetField;
    private string houseNumberField;
    private string apartmentNumberField;

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public string country
    {
      get => this.countryField;
      set
      {
        this.countryField = value;
        this.RaisePropertyChanged("country");
      }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public bool? isPackstation
    {
      get => this.isPackstationField;
      set
      {
        this.isPackstationField = value;
        this.RaisePropertyChanged(nameof (isPackstation));
      }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public bool? isPostfiliale
    {
      get => this.isPostfilialeField;
      set
      {
        this.isPostfilialeField = value;
        this.RaisePropertyChanged(nameof (isPostfiliale));
      }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public string postnummer
    {
      get => this.postnummerField;
      set
      {
        this.postnummerField = value;
        this.RaisePropertyChanged(nameof (postnummer));
      }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public string addressType
    {
      get => this.addressTypeField;
      set
      {
        this.addressTypeField = value;
        this.RaisePropertyChanged(nameof (addressType));
      }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public string name
    {
      get => this.nameField;
      set
      {
        this.nameField = value;
        this.RaisePropertyChanged(nameof (name));
      }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public string postalCode
    {
      get => this.postalCodeField;
      set
      {
        this.postalCodeField = value;
        this.RaisePropertyChanged(nameof (postalCode));
      }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public string city
    {
      get => this.cityField;
      set
      {
        this.cityField = value;
        this.RaisePropertyChanged(nameof (city));
      }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public string street
    {
      get => this.streetField;
      set
      {
        this.streetField = value;
        this.RaisePropertyChanged(nameof (street));
      }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public string houseNumber
    {
      get => this.houseNumberField;
      set
      {
        this.houseNumberField = value;
        this.RaisePropertyChanged(nameof (houseNumber));
      }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public string apartmentNumber
    {
      get => this.apartmentNumberField;
      set
      {
        this.apartmentNumberField = value;
        this.RaisePropertyChanged(nameof (apartmentNumber));
      }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void RaisePropertyChanged(string propertyName)
    {
      PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
      if (propertyChanged == null)
        return;
      propertyChanged((object) this, new PropertyChangedEventArgs(propertyName));
    }
  }

  [GeneratedCode("System.Xml", "4.8.9032.0")]
  [DebuggerStepThrough]
  [DesignerCategory("code")]
  [XmlType(Namespace = "https://dhl24.com.pl/webapi2/provider/service.html?ws=1")]
  [Serializable]
  public class PieceDefinitionLabelData : INotifyPropertyChanged
  {
    private string routingBarcodeField;
    private string typeField;
    private int? widthField;
    private int? heightField;
    private int? lengthField;
    private float? weightField;
    private int? quantityField;
    private bool? nonStandardField;
    private string blpPieceIdField;
    private bool? euroReturnField;

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public string routingBarcode
    {
      get => this.routingBarcodeField;
      set
      {
        this.routingBarcodeField = value;
        this.RaisePropertyChanged(nameof (routingBarcode));
      }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public string type
    {
      get => this.typeField;
      set
      {
        this.typeField = value;
        this.RaisePropertyChanged(nameof (type));
      }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public int? width
    {
      get => this.widthField;
      set
      {
        this.widthField = value;
        this.RaisePropertyChanged(nameof (width));
      }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public int? height
    {
      get => this.heightField;
      set
      {
        this.heightField = value;
        this.RaisePropertyChanged(nameof (height));
      }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public int? length
    {
      get => this.lengthField;
      set
      {
        this.lengthField = value;
        this.RaisePropertyChanged(nameof (length));
      }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public float? weight
    {
      get => this.weightField;
      set
      {
        this.weightField = value;
        this.RaisePropertyChanged(nameof (weight));
      }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public int? quantity
    {
      get => this.quantityField;
      set
      {
        this.quantityField = value;
        this.RaisePropertyChanged(nameof (quantity));
      }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public bool? nonStandard
    {
      get => this.nonStandardField;
      set
      {
        this.nonStandardField = value;
        this.RaisePropertyChanged(nameof (nonStandard));
      }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public string blpPieceId
    {
      get => this.blpPieceIdField;
      set
      {
        this.blpPieceIdField = value;
        this.RaisePropertyChanged(nameof (blpPieceId));
      }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public bool? euroReturn
    {
      get => this.euroReturnField;
      set
      {
        this.euroReturnField = value;
        this.RaisePropertyChanged(nameof (euroReturn));
      }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void RaisePropertyChanged(string propertyName)
    {
      PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
      if (propertyChanged == null)
        return;
      propertyChanged((object) this, new PropertyChangedEventArgs(propertyName));
    }
  }

  [GeneratedCode("System.Xml", "4.8.9032.0")]
  [DebuggerStepThrough]
  [DesignerCategory("code")]
  [XmlType(Namespace = "https://dhl24.com.pl/webapi2/provider/service.html?ws=1")]
  [Serializable]
  public class LabelDataServiceDefinition : INotifyPropertyChanged
  {
    private string productField;
    private bool? deliveryEveningField;
    private bool? deliveryOnSaturdayField;
    private bool? pickupOnSaturdayField;
    private bool? collectOnDeliveryField;
    private float? collectOnDeliveryValueField;
    private string collectOnDeliveryFormField;
    private string collectOnDeliveryReferenceField;
    private bool? insuranceField;
    private float? insuranceValueField;
    private bool? returnOnDeliveryField;
    private string returnOnDeliveryReferenceField;
    private bool? proofOfDeliveryField;
    private bool? selfCollectField;
    private bool? predeliveryInformationField;
    private bool? deliveryToNeighbourField;

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public string product
    {
      get => this.productField;
      set
      {
        this.productField = value;
        this.RaisePropertyChanged(nameof (product));
      }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public bool? deliveryEvening
    {
      get => this.deliveryEveningField;
      set
      {
        this.deliveryEveningField = value;
        this.RaisePropertyChanged(nameof (deliveryEvening));
      }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public bool? deliveryOnSaturday
    {
      get => this.deliveryOnSaturdayField;
      set
      {
        this.deliveryOnSaturdayField = value;
        this.RaisePropertyChanged(nameof (deliveryOnSaturday));
      }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public bool? pickupOnSaturday
    {
      get => this.pickupOnSaturdayField;
      set
      {
        this.pickupOnSaturdayField = value;
        this.RaisePropertyChanged(nameof (pickupOnSaturday));
      }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public bool? collectOnDelivery
    {
      get => this.collectOnDeliveryField;
      set
      {
        this.collectOnDeliveryField = value;
        this.RaisePropertyChanged(nameof (collectOnDelivery));
      }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public float? collectOnDeliveryValue
    {
      get => this.collectOnDeliveryValueField;
      set
      {
        this.collectOnDeliveryValueField = value;
        this.RaisePropertyChanged(nameof (collectOnDeliveryValue));
      }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public string collectOnDeliveryForm
    {
      get => this.collectOnDeliveryFormField;
      set
      {
        this.collectOnDeliveryFormField = value;
        this.RaisePropertyChanged(nameof (collectOnDeliveryForm));
      }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public string collectOnDeliveryReference
    {
      get => this.collectOnDeliveryReferenceField;
      set
      {
        this.collectOnDeliveryReferenceField = value;
        this.RaisePropertyChanged(nameof (collectOnDeliveryReference));
      }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public bool? insurance
    {
      get => this.insuranceField;
      set
      {
        this.insuranceField = value;
        this.RaisePropertyChanged(nameof (insurance));
      }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public float? insuranceValue
    {
      get => this.insuranceValueField;
      set
      {
        this.insuranceValueField = value;
        this.RaisePropertyChanged(nameof (insuranceValue));
      }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public bool? returnOnDelivery
    {
      get => this.returnOnDeliveryField;
      set
      {
        this.returnOnDeliveryField = value;
        this.RaisePropertyChanged(nameof (returnOnDelivery));
      }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public string returnOnDeliveryReference
    {
      get => this.returnOnDeliveryReferenceField;
      set
      {
        this.returnOnDeliveryReferenceField = value;
        this.RaisePropertyChanged(nameof (returnOnDeliveryReference));
      }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public bool? proofOfDelivery
    {
      get => this.proofOfDeliveryField;
      set
      {
        this.proofOfDeliveryField = value;
        this.RaisePropertyChanged(nameof (proofOfDelivery));
      }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public bool? selfCollect
    {
      get => this.selfCollectField;
      set
      {
        this.selfCollectField = value;
        this.RaisePropertyChanged(nameof (selfCollect));
      }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public bool? predeliveryInformation
    {
      get => this.predeliveryInformationField;
      set
      {
        this.predeliveryInformationField = value;
        this.RaisePropertyChanged(nameof (predeliveryInformation));
      }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public bool? deliveryToNeighbour
    {
      get => this.deliveryToNeighbourField;
      set
      {
        this.deliveryToNeighbourField = value;
        this.RaisePropertyChanged(nameof (deliveryToNeighbour));
      }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void RaisePropertyChanged(string propertyName)
    {
      PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
      if (propertyChanged == null)
        return;
      propertyChanged((object) this, new PropertyChangedEventArgs(propertyName));
    }
  }

  [GeneratedCode("System.Xml", "4.8.9032.0")]
  [DebuggerStepThrough]
  [DesignerCategory("code")]
  [XmlType(Namespace = "https://dhl24.com.pl/webapi2/provider/service.html?ws=1")]
  [Serializable]
  public class ServicePoint : INotifyPropertyChanged
  {
    private string servicePointAccountNumberField;
    private string nameField;
    private string countryField;
    private string postcodeField;
    private string cityField;
    private string streetField;
    private string houseNumberField;
    private string apartmentNumberField;

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public string servicePointAccountNumber
    {
      get => this.servicePointAccountNumberField;
      set
      {
        this.servicePointAccountNumberField = value;
        this.RaisePropertyChanged(nameof (servicePointAccountNumber));
      }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public string name
    {
      get => this.nameField;
      set
      {
        this.nameField = value;
        this.RaisePropertyChanged(nameof (name));
      }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public string country
    {
      get => this.countryField;
      set
      {
        this.countryField = value;
        this.RaisePropertyChanged(nameof (country));
      }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public string postcode
    {
      get => this.postcodeField;
      set
      {
        this.postcodeField = value;
        this.RaisePropertyChanged(nameof (postcode));
      }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public string city
    {
      get => this.cityField;
      set
      {
        this.cityField = value;
        this.RaisePropertyChanged(nameof (city));
      }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public string street
    {
      get => this.streetField;
      set
      {
        this.streetField = value;
        this.RaisePropertyChanged(nameof (street));
      }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public string houseNumber
    {
      get => this.houseNumberField;
      set
      {
        this.houseNumberField = value;
        this.RaisePropertyChanged(nameof (houseNumber));
      }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
    public string apartmentNumber
    {
      get => this.apartmentNumberField;
      set
      {
        this.apartmentNumberField = value;
        this.RaisePropertyChanged(nameof (apartmentNumber));
      }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void RaisePropertyChanged(string propertyName)
    {
      PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
      if (propertyChanged == null)
        return;
      propertyChanged((object) this, new PropertyChangedEventArgs(propertyName));
    }
  }
}
