namespace calbetro.WSDL.ServiceReferenceHTTPS
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReferenceHTTPS.IServiceNetBase")]
    public interface IServiceNetBase
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetTowaryInfoList", ReplyAction="http://tempuri.org/IServiceNetBase/GetTowaryInfoListResponse")]
        TowarInfoListType GetTowaryInfoList();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetTowaryInfoList", ReplyAction="http://tempuri.org/IServiceNetBase/GetTowaryInfoListResponse")]
        System.Threading.Tasks.Task<TowarInfoListType> GetTowaryInfoListAsync();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetTowaryStanList", ReplyAction="http://tempuri.org/IServiceNetBase/GetTowaryStanListResponse")]
        TowarStanyListType GetTowaryStanList();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetTowaryStanList", ReplyAction="http://tempuri.org/IServiceNetBase/GetTowaryStanListResponse")]
        System.Threading.Tasks.Task<TowarStanyListType> GetTowaryStanListAsync();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetTowaryGrupaInfoList", ReplyAction="http://tempuri.org/IServiceNetBase/GetTowaryGrupaInfoListResponse")]
        TowarInfoListType GetTowaryGrupaInfoList(int IdGrupy);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetTowaryGrupaInfoList", ReplyAction="http://tempuri.org/IServiceNetBase/GetTowaryGrupaInfoListResponse")]
        System.Threading.Tasks.Task<TowarInfoListType> GetTowaryGrupaInfoListAsync(int IdGrupy);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetTowarParametry", ReplyAction="http://tempuri.org/IServiceNetBase/GetTowarParametryResponse")]
        TowarParametryListType GetTowarParametry(string Towar);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetTowarParametry", ReplyAction="http://tempuri.org/IServiceNetBase/GetTowarParametryResponse")]
        System.Threading.Tasks.Task<TowarParametryListType> GetTowarParametryAsync(string Towar);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetFakturyList", ReplyAction="http://tempuri.org/IServiceNetBase/GetFakturyListResponse")]
        FakturyListType GetFakturyList();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetFakturyList", ReplyAction="http://tempuri.org/IServiceNetBase/GetFakturyListResponse")]
        System.Threading.Tasks.Task<FakturyListType> GetFakturyListAsync();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetTransakcjeList", ReplyAction="http://tempuri.org/IServiceNetBase/GetTransakcjeListResponse")]
        TransakcjeListType GetTransakcjeList(string Rodzaj);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetTransakcjeList", ReplyAction="http://tempuri.org/IServiceNetBase/GetTransakcjeListResponse")]
        System.Threading.Tasks.Task<TransakcjeListType> GetTransakcjeListAsync(string Rodzaj);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetZamówieniaList", ReplyAction="http://tempuri.org/IServiceNetBase/GetZamówieniaListResponse")]
        ZamówieniaListType GetZamówieniaList(bool Realizacja);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetZamówieniaList", ReplyAction="http://tempuri.org/IServiceNetBase/GetZamówieniaListResponse")]
        System.Threading.Tasks.Task<ZamówieniaListType> GetZamówieniaListAsync(bool Realizacja);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetZamówieniaPrzetwarzaneList", ReplyAction="http://tempuri.org/IServiceNetBase/GetZamówieniaPrzetwarzaneListResponse")]
        ZamówieniaPrzetwarzaneListType GetZamówieniaPrzetwarzaneList();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetZamówieniaPrzetwarzaneList", ReplyAction="http://tempuri.org/IServiceNetBase/GetZamówieniaPrzetwarzaneListResponse")]
        System.Threading.Tasks.Task<ZamówieniaPrzetwarzaneListType> GetZamówieniaPrzetwarzaneListAsync();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/SetKoszyk", ReplyAction="http://tempuri.org/IServiceNetBase/SetKoszykResponse")]
        void SetKoszyk(KoszykType Koszyk);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/SetKoszyk", ReplyAction="http://tempuri.org/IServiceNetBase/SetKoszykResponse")]
        System.Threading.Tasks.Task SetKoszykAsync(KoszykType Koszyk);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetKoszykPozycjeList", ReplyAction="http://tempuri.org/IServiceNetBase/GetKoszykPozycjeListResponse")]
        KoszykPozycjeListType GetKoszykPozycjeList(string Nazwa, int DniTerminuPłatności);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetKoszykPozycjeList", ReplyAction="http://tempuri.org/IServiceNetBase/GetKoszykPozycjeListResponse")]
        System.Threading.Tasks.Task<KoszykPozycjeListType> GetKoszykPozycjeListAsync(string Nazwa, int DniTerminuPłatności);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetKoszykiList", ReplyAction="http://tempuri.org/IServiceNetBase/GetKoszykiListResponse")]
        KoszykiListType GetKoszykiList();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetKoszykiList", ReplyAction="http://tempuri.org/IServiceNetBase/GetKoszykiListResponse")]
        System.Threading.Tasks.Task<KoszykiListType> GetKoszykiListAsync();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetSposóbZapłatyOdbioruList", ReplyAction="http://tempuri.org/IServiceNetBase/GetSposóbZapłatyOdbioruListResponse")]
        SposóbZapłatyOdbioruListType GetSposóbZapłatyOdbioruList();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetSposóbZapłatyOdbioruList", ReplyAction="http://tempuri.org/IServiceNetBase/GetSposóbZapłatyOdbioruListResponse")]
        System.Threading.Tasks.Task<SposóbZapłatyOdbioruListType> GetSposóbZapłatyOdbioruListAsync();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetMiejscaDostawyList", ReplyAction="http://tempuri.org/IServiceNetBase/GetMiejscaDostawyListResponse")]
        MiejsceDostawyListType GetMiejscaDostawyList();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetMiejscaDostawyList", ReplyAction="http://tempuri.org/IServiceNetBase/GetMiejscaDostawyListResponse")]
        System.Threading.Tasks.Task<MiejsceDostawyListType> GetMiejscaDostawyListAsync();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetMożliwyTerminDostawyList", ReplyAction="http://tempuri.org/IServiceNetBase/GetMożliwyTerminDostawyListResponse")]
        MożliwyTerminDostawyListType GetMożliwyTerminDostawyList(string SposóbOdbioru);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetMożliwyTerminDostawyList", ReplyAction="http://tempuri.org/IServiceNetBase/GetMożliwyTerminDostawyListResponse")]
        System.Threading.Tasks.Task<MożliwyTerminDostawyListType> GetMożliwyTerminDostawyListAsync(string SposóbOdbioru);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetMożliweDniPłatnościList", ReplyAction="http://tempuri.org/IServiceNetBase/GetMożliweDniPłatnościListResponse")]
        MożliweDniPłatnościListType GetMożliweDniPłatnościList();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetMożliweDniPłatnościList", ReplyAction="http://tempuri.org/IServiceNetBase/GetMożliweDniPłatnościListResponse")]
        System.Threading.Tasks.Task<MożliweDniPłatnościListType> GetMożliweDniPłatnościListAsync();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/SetZamówienie", ReplyAction="http://tempuri.org/IServiceNetBase/SetZamówienieResponse")]
        int SetZamówienie(string Koszyk, string NumerZamówienia, string Uwaga, bool Częściowo, System.Nullable<int> DniTerminuDostawy, int DniTerminuPłatności, string SposóbZapłaty, string SposóbDostawy, decimal MiejsceWysyłki);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/SetZamówienie", ReplyAction="http://tempuri.org/IServiceNetBase/SetZamówienieResponse")]
        System.Threading.Tasks.Task<int> SetZamówienieAsync(string Koszyk, string NumerZamówienia, string Uwaga, bool Częściowo, System.Nullable<int> DniTerminuDostawy, int DniTerminuPłatności, string SposóbZapłaty, string SposóbDostawy, decimal MiejsceWysyłki);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/SetZamówienieV2", ReplyAction="http://tempuri.org/IServiceNetBase/SetZamówienieV2Response")]
        int SetZamówienieV2(string Koszyk, string NumerZamówienia, string Uwaga, bool Częściowo, System.Nullable<int> DniTerminuDostawy, int DniTerminuPłatności, string SposóbZapłaty, string SposóbDostawy, System.Guid AdresDostawy);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/SetZamówienieV2", ReplyAction="http://tempuri.org/IServiceNetBase/SetZamówienieV2Response")]
        System.Threading.Tasks.Task<int> SetZamówienieV2Async(string Koszyk, string NumerZamówienia, string Uwaga, bool Częściowo, System.Nullable<int> DniTerminuDostawy, int DniTerminuPłatności, string SposóbZapłaty, string SposóbDostawy, System.Guid AdresDostawy);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/SetZamówienieV3", ReplyAction="http://tempuri.org/IServiceNetBase/SetZamówienieV3Response")]
        int SetZamówienieV3(string Koszyk, string NumerZamówienia, string Uwaga, bool Częściowo, System.Nullable<int> DniTerminuDostawy, int DniTerminuPłatności, string SposóbZapłaty, string SposóbDostawy, System.Guid AdresDostawy, System.Nullable<decimal> KwotaPobrania, bool Blokada);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/SetZamówienieV3", ReplyAction="http://tempuri.org/IServiceNetBase/SetZamówienieV3Response")]
        System.Threading.Tasks.Task<int> SetZamówienieV3Async(string Koszyk, string NumerZamówienia, string Uwaga, bool Częściowo, System.Nullable<int> DniTerminuDostawy, int DniTerminuPłatności, string SposóbZapłaty, string SposóbDostawy, System.Guid AdresDostawy, System.Nullable<decimal> KwotaPobrania, bool Blokada);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/SetZamówienieV4", ReplyAction="http://tempuri.org/IServiceNetBase/SetZamówienieV4Response")]
        int SetZamówienieV4(string Koszyk, string NumerZamówienia, string Uwaga, bool Częściowo, System.Nullable<int> DniTerminuDostawy, int DniTerminuPłatności, string SposóbZapłaty, string SposóbDostawy, System.Guid AdresDostawy, System.Nullable<decimal> KwotaPobrania, bool Blokada, string PunktOdbioru, string EmailOdbioru, string TelOdbioru, string ImieINazwiskoOdbioru, bool DostawaDoPO);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/SetZamówienieV4", ReplyAction="http://tempuri.org/IServiceNetBase/SetZamówienieV4Response")]
        System.Threading.Tasks.Task<int> SetZamówienieV4Async(string Koszyk, string NumerZamówienia, string Uwaga, bool Częściowo, System.Nullable<int> DniTerminuDostawy, int DniTerminuPłatności, string SposóbZapłaty, string SposóbDostawy, System.Guid AdresDostawy, System.Nullable<decimal> KwotaPobrania, bool Blokada, string PunktOdbioru, string EmailOdbioru, string TelOdbioru, string ImieINazwiskoOdbioru, bool DostawaDoPO);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/DelKoszyk", ReplyAction="http://tempuri.org/IServiceNetBase/DelKoszykResponse")]
        void DelKoszyk(string Nazwa);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/DelKoszyk", ReplyAction="http://tempuri.org/IServiceNetBase/DelKoszykResponse")]
        System.Threading.Tasks.Task DelKoszykAsync(string Nazwa);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetGrupyTowaroweList", ReplyAction="http://tempuri.org/IServiceNetBase/GetGrupyTowaroweListResponse")]
        GrupyTowaroweListType GetGrupyTowaroweList(System.Nullable<int> IDH);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetGrupyTowaroweList", ReplyAction="http://tempuri.org/IServiceNetBase/GetGrupyTowaroweListResponse")]
        System.Threading.Tasks.Task<GrupyTowaroweListType> GetGrupyTowaroweListAsync(System.Nullable<int> IDH);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetKrajeList", ReplyAction="http://tempuri.org/IServiceNetBase/GetKrajeListResponse")]
        KrajeListType GetKrajeList();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetKrajeList", ReplyAction="http://tempuri.org/IServiceNetBase/GetKrajeListResponse")]
        System.Threading.Tasks.Task<KrajeListType> GetKrajeListAsync();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetAdresyWysyłkoweList", ReplyAction="http://tempuri.org/IServiceNetBase/GetAdresyWysyłkoweListResponse")]
        AdresyWysyłkoweListType GetAdresyWysyłkoweList();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetAdresyWysyłkoweList", ReplyAction="http://tempuri.org/IServiceNetBase/GetAdresyWysyłkoweListResponse")]
        System.Threading.Tasks.Task<AdresyWysyłkoweListType> GetAdresyWysyłkoweListAsync();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/DelAdresWysyłkowy", ReplyAction="http://tempuri.org/IServiceNetBase/DelAdresWysyłkowyResponse")]
        void DelAdresWysyłkowy(System.Guid ID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/DelAdresWysyłkowy", ReplyAction="http://tempuri.org/IServiceNetBase/DelAdresWysyłkowyResponse")]
        System.Threading.Tasks.Task DelAdresWysyłkowyAsync(System.Guid ID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/SetAdresWysyłkowy", ReplyAction="http://tempuri.org/IServiceNetBase/SetAdresWysyłkowyResponse")]
        System.Guid SetAdresWysyłkowy(string Nazwa, string Miasto, string KodPocztowy, string Ulica, string Kraj, bool Jednorazowy, string Komentarz, string Kontakt, bool FakturaRazemZTowarem);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/SetAdresWysyłkowy", ReplyAction="http://tempuri.org/IServiceNetBase/SetAdresWysyłkowyResponse")]
        System.Threading.Tasks.Task<System.Guid> SetAdresWysyłkowyAsync(string Nazwa, string Miasto, string KodPocztowy, string Ulica, string Kraj, bool Jednorazowy, string Komentarz, string Kontakt, bool FakturaRazemZTowarem);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetAdresyWysyłkoweListV2", ReplyAction="http://tempuri.org/IServiceNetBase/GetAdresyWysyłkoweListV2Response")]
        AdresyWysyłkoweV2ListType GetAdresyWysyłkoweListV2();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetAdresyWysyłkoweListV2", ReplyAction="http://tempuri.org/IServiceNetBase/GetAdresyWysyłkoweListV2Response")]
        System.Threading.Tasks.Task<AdresyWysyłkoweV2ListType> GetAdresyWysyłkoweListV2Async();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/SetAdresWysyłkowyV2", ReplyAction="http://tempuri.org/IServiceNetBase/SetAdresWysyłkowyV2Response")]
        System.Guid SetAdresWysyłkowyV2(string EtykietaAdresu, string NazwaMiejscaWysyłki, string Miasto, string KodPocztowy, string Ulica, string Kraj, bool Jednorazowy, string Komentarz, string OsobaKontaktowa, bool FakturaRazemZTowarem, string Telefon, string EMail);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/SetAdresWysyłkowyV2", ReplyAction="http://tempuri.org/IServiceNetBase/SetAdresWysyłkowyV2Response")]
        System.Threading.Tasks.Task<System.Guid> SetAdresWysyłkowyV2Async(string EtykietaAdresu, string NazwaMiejscaWysyłki, string Miasto, string KodPocztowy, string Ulica, string Kraj, bool Jednorazowy, string Komentarz, string OsobaKontaktowa, bool FakturaRazemZTowarem, string Telefon, string EMail);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetAdresyWysyłkoweHistListV2", ReplyAction="http://tempuri.org/IServiceNetBase/GetAdresyWysyłkoweHistListV2Response")]
        AdresyWysyłkoweHistV2ListType GetAdresyWysyłkoweHistListV2();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetAdresyWysyłkoweHistListV2", ReplyAction="http://tempuri.org/IServiceNetBase/GetAdresyWysyłkoweHistListV2Response")]
        System.Threading.Tasks.Task<AdresyWysyłkoweHistV2ListType> GetAdresyWysyłkoweHistListV2Async();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/SetAdresyWysyłkoweNieAktywnyV2", ReplyAction="http://tempuri.org/IServiceNetBase/SetAdresyWysyłkoweNieAktywnyV2Response")]
        int SetAdresyWysyłkoweNieAktywnyV2(System.Guid ID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/SetAdresyWysyłkoweNieAktywnyV2", ReplyAction="http://tempuri.org/IServiceNetBase/SetAdresyWysyłkoweNieAktywnyV2Response")]
        System.Threading.Tasks.Task<int> SetAdresyWysyłkoweNieAktywnyV2Async(System.Guid ID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetOswiadczenieVATList", ReplyAction="http://tempuri.org/IServiceNetBase/GetOswiadczenieVATListResponse")]
        OswiadczeniaVATListType GetOswiadczenieVATList();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetOswiadczenieVATList", ReplyAction="http://tempuri.org/IServiceNetBase/GetOswiadczenieVATListResponse")]
        System.Threading.Tasks.Task<OswiadczeniaVATListType> GetOswiadczenieVATListAsync();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/SetOswiadczenieCzynnyPodatnikVAT", ReplyAction="http://tempuri.org/IServiceNetBase/SetOswiadczenieCzynnyPodatnikVATResponse")]
        int SetOswiadczenieCzynnyPodatnikVAT();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/SetOswiadczenieCzynnyPodatnikVAT", ReplyAction="http://tempuri.org/IServiceNetBase/SetOswiadczenieCzynnyPodatnikVATResponse")]
        System.Threading.Tasks.Task<int> SetOswiadczenieCzynnyPodatnikVATAsync();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetZamówieniaDRList", ReplyAction="http://tempuri.org/IServiceNetBase/GetZamówieniaDRListResponse")]
        ZamówieniaDRListType GetZamówieniaDRList(bool Realizacja, string Numer);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetZamówieniaDRList", ReplyAction="http://tempuri.org/IServiceNetBase/GetZamówieniaDRListResponse")]
        System.Threading.Tasks.Task<ZamówieniaDRListType> GetZamówieniaDRListAsync(bool Realizacja, string Numer);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetFakturyDRList", ReplyAction="http://tempuri.org/IServiceNetBase/GetFakturyDRListResponse")]
        FakturyDRListType GetFakturyDRList(string Numer);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetFakturyDRList", ReplyAction="http://tempuri.org/IServiceNetBase/GetFakturyDRListResponse")]
        System.Threading.Tasks.Task<FakturyDRListType> GetFakturyDRListAsync(string Numer);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/SetZamówienieDRZnieśBlokadę", ReplyAction="http://tempuri.org/IServiceNetBase/SetZamówienieDRZnieśBlokadęResponse")]
        int SetZamówienieDRZnieśBlokadę(string Numer);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/SetZamówienieDRZnieśBlokadę", ReplyAction="http://tempuri.org/IServiceNetBase/SetZamówienieDRZnieśBlokadęResponse")]
        System.Threading.Tasks.Task<int> SetZamówienieDRZnieśBlokadęAsync(string Numer);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetPunktyOdbioruKurieraList", ReplyAction="http://tempuri.org/IServiceNetBase/GetPunktyOdbioruKurieraListResponse")]
        PunktyOdbioruKurieraListType GetPunktyOdbioruKurieraList(string SposóbZapłaty, string SposóbOdbioru);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNetBase/GetPunktyOdbioruKurieraList", ReplyAction="http://tempuri.org/IServiceNetBase/GetPunktyOdbioruKurieraListResponse")]
        System.Threading.Tasks.Task<PunktyOdbioruKurieraListType> GetPunktyOdbioruKurieraListAsync(string SposóbZapłaty, string SposóbOdbioru);
    }
}
