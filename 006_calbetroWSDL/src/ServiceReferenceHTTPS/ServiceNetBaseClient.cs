using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;
namespace calbetro.WSDL.ServiceReferenceHTTPS
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    public class ServiceNetBaseClient : ClientBase<IServiceNetBase>, IServiceNetBase
    {
        public ServiceNetBaseClient()
        {
            j3AmrhgkCleVTGdEwA.TKW1L3mlUyvXmg29jA.mhwFhvBh86();
        }

        public ServiceNetBaseClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
            j3AmrhgkCleVTGdEwA.TKW1L3mlUyvXmg29jA.mhwFhvBh86();
        }

        public ServiceNetBaseClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
            j3AmrhgkCleVTGdEwA.TKW1L3mlUyvXmg29jA.mhwFhvBh86();
        }

        public ServiceNetBaseClient(string endpointConfigurationName, EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
            j3AmrhgkCleVTGdEwA.TKW1L3mlUyvXmg29jA.mhwFhvBh86();
        }

        public ServiceNetBaseClient(Binding binding, EndpointAddress remoteAddress)
              : base(binding, remoteAddress)
        {
            j3AmrhgkCleVTGdEwA.TKW1L3mlUyvXmg29jA.mhwFhvBh86();
        }

        public global::calbetro.WSDL.ServiceReferenceHTTPS.TowarInfoListType GetTowaryInfoList()
        {
            return base.Channel.GetTowaryInfoList();
        }

        public Task<global::calbetro.WSDL.ServiceReferenceHTTPS.TowarInfoListType> GetTowaryInfoListAsync()
        {
            return base.Channel.GetTowaryInfoListAsync();
        }

        public global::calbetro.WSDL.ServiceReferenceHTTPS.TowarStanyListType GetTowaryStanList()
        {
            return base.Channel.GetTowaryStanList();
        }

        public Task<global::calbetro.WSDL.ServiceReferenceHTTPS.TowarStanyListType> GetTowaryStanListAsync()
        {
            return base.Channel.GetTowaryStanListAsync();
        }

        public global::calbetro.WSDL.ServiceReferenceHTTPS.TowarInfoListType GetTowaryGrupaInfoList(int IdGrupy)
        {
            return base.Channel.GetTowaryGrupaInfoList(IdGrupy);
        }

        public Task<global::calbetro.WSDL.ServiceReferenceHTTPS.TowarInfoListType> GetTowaryGrupaInfoListAsync(int IdGrupy)
        {
            return base.Channel.GetTowaryGrupaInfoListAsync(IdGrupy);
        }

        public global::calbetro.WSDL.ServiceReferenceHTTPS.TowarParametryListType GetTowarParametry(string Towar)
        {
            return base.Channel.GetTowarParametry(Towar);
        }

        public Task<global::calbetro.WSDL.ServiceReferenceHTTPS.TowarParametryListType> GetTowarParametryAsync(string Towar)
        {
            return base.Channel.GetTowarParametryAsync(Towar);
        }

        public global::calbetro.WSDL.ServiceReferenceHTTPS.FakturyListType GetFakturyList()
        {
            return base.Channel.GetFakturyList();
        }

        public Task<global::calbetro.WSDL.ServiceReferenceHTTPS.FakturyListType> GetFakturyListAsync()
        {
            return base.Channel.GetFakturyListAsync();
        }

        public global::calbetro.WSDL.ServiceReferenceHTTPS.TransakcjeListType GetTransakcjeList(string Rodzaj)
        {
            return base.Channel.GetTransakcjeList(Rodzaj);
        }

        public Task<global::calbetro.WSDL.ServiceReferenceHTTPS.TransakcjeListType> GetTransakcjeListAsync(string Rodzaj)
        {
            return base.Channel.GetTransakcjeListAsync(Rodzaj);
        }

        public global::calbetro.WSDL.ServiceReferenceHTTPS.ZamówieniaListType GetZamówieniaList(bool Realizacja)
        {
            return base.Channel.GetZamówieniaList(Realizacja);
        }

        public Task<global::calbetro.WSDL.ServiceReferenceHTTPS.ZamówieniaListType> GetZamówieniaListAsync(bool Realizacja)
        {
            return base.Channel.GetZamówieniaListAsync(Realizacja);
        }

        public global::calbetro.WSDL.ServiceReferenceHTTPS.ZamówieniaPrzetwarzaneListType GetZamówieniaPrzetwarzaneList()
        {
            return base.Channel.GetZamówieniaPrzetwarzaneList();
        }

        public Task<global::calbetro.WSDL.ServiceReferenceHTTPS.ZamówieniaPrzetwarzaneListType> GetZamówieniaPrzetwarzaneListAsync()
        {
            return base.Channel.GetZamówieniaPrzetwarzaneListAsync();
        }

        public void SetKoszyk(global::calbetro.WSDL.ServiceReferenceHTTPS.KoszykType Koszyk)
        {
            base.Channel.SetKoszyk(Koszyk);
        }

        public Task SetKoszykAsync(global::calbetro.WSDL.ServiceReferenceHTTPS.KoszykType Koszyk)
        {
            return base.Channel.SetKoszykAsync(Koszyk);
        }

        public global::calbetro.WSDL.ServiceReferenceHTTPS.KoszykPozycjeListType GetKoszykPozycjeList(string Nazwa, int DniTerminuPłatności)
        {
            return base.Channel.GetKoszykPozycjeList(Nazwa, DniTerminuPłatności);
        }

        public Task<global::calbetro.WSDL.ServiceReferenceHTTPS.KoszykPozycjeListType> GetKoszykPozycjeListAsync(string Nazwa, int DniTerminuPłatności)
        {
            return base.Channel.GetKoszykPozycjeListAsync(Nazwa, DniTerminuPłatności);
        }

        public global::calbetro.WSDL.ServiceReferenceHTTPS.KoszykiListType GetKoszykiList()
        {
            return base.Channel.GetKoszykiList();
        }

        public Task<global::calbetro.WSDL.ServiceReferenceHTTPS.KoszykiListType> GetKoszykiListAsync()
        {
            return base.Channel.GetKoszykiListAsync();
        }

        public global::calbetro.WSDL.ServiceReferenceHTTPS.SposóbZapłatyOdbioruListType GetSposóbZapłatyOdbioruList()
        {
            return base.Channel.GetSposóbZapłatyOdbioruList();
        }

        public Task<global::calbetro.WSDL.ServiceReferenceHTTPS.SposóbZapłatyOdbioruListType> GetSposóbZapłatyOdbioruListAsync()
        {
            return base.Channel.GetSposóbZapłatyOdbioruListAsync();
        }

        public global::calbetro.WSDL.ServiceReferenceHTTPS.MiejsceDostawyListType GetMiejscaDostawyList()
        {
            return base.Channel.GetMiejscaDostawyList();
        }

        public Task<global::calbetro.WSDL.ServiceReferenceHTTPS.MiejsceDostawyListType> GetMiejscaDostawyListAsync()
        {
            return base.Channel.GetMiejscaDostawyListAsync();
        }

        public global::calbetro.WSDL.ServiceReferenceHTTPS.MożliwyTerminDostawyListType GetMożliwyTerminDostawyList(string SposóbOdbioru)
        {
            return base.Channel.GetMożliwyTerminDostawyList(SposóbOdbioru);
        }

        public Task<global::calbetro.WSDL.ServiceReferenceHTTPS.MożliwyTerminDostawyListType> GetMożliwyTerminDostawyListAsync(string SposóbOdbioru)
        {
            return base.Channel.GetMożliwyTerminDostawyListAsync(SposóbOdbioru);
        }

        public global::calbetro.WSDL.ServiceReferenceHTTPS.MożliweDniPłatnościListType GetMożliweDniPłatnościList()
        {
            return base.Channel.GetMożliweDniPłatnościList();
        }

        public Task<global::calbetro.WSDL.ServiceReferenceHTTPS.MożliweDniPłatnościListType> GetMożliweDniPłatnościListAsync()
        {
            return base.Channel.GetMożliweDniPłatnościListAsync();
        }

        public int SetZamówienie(string Koszyk, string NumerZamówienia, string Uwaga, bool Częściowo, Nullable<int> DniTerminuDostawy, int DniTerminuPłatności, string SposóbZapłaty, string SposóbDostawy, decimal MiejsceWysyłki)
        {
            return base.Channel.SetZamówienie(Koszyk, NumerZamówienia, Uwaga, Częściowo, DniTerminuDostawy, DniTerminuPłatności, SposóbZapłaty, SposóbDostawy, MiejsceWysyłki);
        }

        public Task<int> SetZamówienieAsync(string Koszyk, string NumerZamówienia, string Uwaga, bool Częściowo, Nullable<int> DniTerminuDostawy, int DniTerminuPłatności, string SposóbZapłaty, string SposóbDostawy, decimal MiejsceWysyłki)
        {
            return base.Channel.SetZamówienieAsync(Koszyk, NumerZamówienia, Uwaga, Częściowo, DniTerminuDostawy, DniTerminuPłatności, SposóbZapłaty, SposóbDostawy, MiejsceWysyłki);
        }

        public int SetZamówienieV2(string Koszyk, string NumerZamówienia, string Uwaga, bool Częściowo, Nullable<int> DniTerminuDostawy, int DniTerminuPłatności, string SposóbZapłaty, string SposóbDostawy, Guid AdresDostawy)
        {
            return base.Channel.SetZamówienieV2(Koszyk, NumerZamówienia, Uwaga, Częściowo, DniTerminuDostawy, DniTerminuPłatności, SposóbZapłaty, SposóbDostawy, AdresDostawy);
        }

        public Task<int> SetZamówienieV2Async(string Koszyk, string NumerZamówienia, string Uwaga, bool Częściowo, Nullable<int> DniTerminuDostawy, int DniTerminuPłatności, string SposóbZapłaty, string SposóbDostawy, Guid AdresDostawy)
        {
            return base.Channel.SetZamówienieV2Async(Koszyk, NumerZamówienia, Uwaga, Częściowo, DniTerminuDostawy, DniTerminuPłatności, SposóbZapłaty, SposóbDostawy, AdresDostawy);
        }

        public int SetZamówienieV3(string Koszyk, string NumerZamówienia, string Uwaga, bool Częściowo, Nullable<int> DniTerminuDostawy, int DniTerminuPłatności, string SposóbZapłaty, string SposóbDostawy, Guid AdresDostawy, Nullable<decimal> KwotaPobrania, bool Blokada)
        {
            return base.Channel.SetZamówienieV3(Koszyk, NumerZamówienia, Uwaga, Częściowo, DniTerminuDostawy, DniTerminuPłatności, SposóbZapłaty, SposóbDostawy, AdresDostawy, KwotaPobrania, Blokada);
        }

        public Task<int> SetZamówienieV3Async(string Koszyk, string NumerZamówienia, string Uwaga, bool Częściowo, Nullable<int> DniTerminuDostawy, int DniTerminuPłatności, string SposóbZapłaty, string SposóbDostawy, Guid AdresDostawy, Nullable<decimal> KwotaPobrania, bool Blokada)
        {
            return base.Channel.SetZamówienieV3Async(Koszyk, NumerZamówienia, Uwaga, Częściowo, DniTerminuDostawy, DniTerminuPłatności, SposóbZapłaty, SposóbDostawy, AdresDostawy, KwotaPobrania, Blokada);
        }

        public int SetZamówienieV4(string Koszyk, string NumerZamówienia, string Uwaga, bool Częściowo, Nullable<int> DniTerminuDostawy, int DniTerminuPłatności, string SposóbZapłaty, string SposóbDostawy, Guid AdresDostawy, Nullable<decimal> KwotaPobrania, bool Blokada, string PunktOdbioru, string EmailOdbioru, string TelOdbioru, string ImieINazwiskoOdbioru, bool DostawaDoPO)
        {
            return base.Channel.SetZamówienieV4(Koszyk, NumerZamówienia, Uwaga, Częściowo, DniTerminuDostawy, DniTerminuPłatności, SposóbZapłaty, SposóbDostawy, AdresDostawy, KwotaPobrania, Blokada, PunktOdbioru, EmailOdbioru, TelOdbioru, ImieINazwiskoOdbioru, DostawaDoPO);
        }

        public Task<int> SetZamówienieV4Async(string Koszyk, string NumerZamówienia, string Uwaga, bool Częściowo, Nullable<int> DniTerminuDostawy, int DniTerminuPłatności, string SposóbZapłaty, string SposóbDostawy, Guid AdresDostawy, Nullable<decimal> KwotaPobrania, bool Blokada, string PunktOdbioru, string EmailOdbioru, string TelOdbioru, string ImieINazwiskoOdbioru, bool DostawaDoPO)
        {
            return base.Channel.SetZamówienieV4Async(Koszyk, NumerZamówienia, Uwaga, Częściowo, DniTerminuDostawy, DniTerminuPłatności, SposóbZapłaty, SposóbDostawy, AdresDostawy, KwotaPobrania, Blokada, PunktOdbioru, EmailOdbioru, TelOdbioru, ImieINazwiskoOdbioru, DostawaDoPO);
        }

        public void DelKoszyk(string Nazwa)
        {
            base.Channel.DelKoszyk(Nazwa);
        }

        public Task DelKoszykAsync(string Nazwa)
        {
            return base.Channel.DelKoszykAsync(Nazwa);
        }

        public global::calbetro.WSDL.ServiceReferenceHTTPS.GrupyTowaroweListType GetGrupyTowaroweList(Nullable<int> IDH)
        {
            return base.Channel.GetGrupyTowaroweList(IDH);
        }

        public Task<global::calbetro.WSDL.ServiceReferenceHTTPS.GrupyTowaroweListType> GetGrupyTowaroweListAsync(Nullable<int> IDH)
        {
            return base.Channel.GetGrupyTowaroweListAsync(IDH);
        }

        public global::calbetro.WSDL.ServiceReferenceHTTPS.KrajeListType GetKrajeList()
        {
            return base.Channel.GetKrajeList();
        }

        public Task<global::calbetro.WSDL.ServiceReferenceHTTPS.KrajeListType> GetKrajeListAsync()
        {
            return base.Channel.GetKrajeListAsync();
        }

        public global::calbetro.WSDL.ServiceReferenceHTTPS.AdresyWysyłkoweListType GetAdresyWysyłkoweList()
        {
            return base.Channel.GetAdresyWysyłkoweList();
        }

        public Task<global::calbetro.WSDL.ServiceReferenceHTTPS.AdresyWysyłkoweListType> GetAdresyWysyłkoweListAsync()
        {
            return base.Channel.GetAdresyWysyłkoweListAsync();
        }

        public void DelAdresWysyłkowy(Guid ID)
        {
            base.Channel.DelAdresWysyłkowy(ID);
        }

        public Task DelAdresWysyłkowyAsync(Guid ID)
        {
            return base.Channel.DelAdresWysyłkowyAsync(ID);
        }

        public Guid SetAdresWysyłkowy(string Nazwa, string Miasto, string KodPocztowy, string Ulica, string Kraj, bool Jednorazowy, string Komentarz, string Kontakt, bool FakturaRazemZTowarem)
        {
            return base.Channel.SetAdresWysyłkowy(Nazwa, Miasto, KodPocztowy, Ulica, Kraj, Jednorazowy, Komentarz, Kontakt, FakturaRazemZTowarem);
        }

        public Task<Guid> SetAdresWysyłkowyAsync(string Nazwa, string Miasto, string KodPocztowy, string Ulica, string Kraj, bool Jednorazowy, string Komentarz, string Kontakt, bool FakturaRazemZTowarem)
        {
            return base.Channel.SetAdresWysyłkowyAsync(Nazwa, Miasto, KodPocztowy, Ulica, Kraj, Jednorazowy, Komentarz, Kontakt, FakturaRazemZTowarem);
        }

        public global::calbetro.WSDL.ServiceReferenceHTTPS.AdresyWysyłkoweV2ListType GetAdresyWysyłkoweListV2()
        {
            return base.Channel.GetAdresyWysyłkoweListV2();
        }

        public Task<global::calbetro.WSDL.ServiceReferenceHTTPS.AdresyWysyłkoweV2ListType> GetAdresyWysyłkoweListV2Async()
        {
            return base.Channel.GetAdresyWysyłkoweListV2Async();
        }

        public Guid SetAdresWysyłkowyV2(string EtykietaAdresu, string NazwaMiejscaWysyłki, string Miasto, string KodPocztowy, string Ulica, string Kraj, bool Jednorazowy, string Komentarz, string OsobaKontaktowa, bool FakturaRazemZTowarem, string Telefon, string EMail)
        {
            return base.Channel.SetAdresWysyłkowyV2(EtykietaAdresu, NazwaMiejscaWysyłki, Miasto, KodPocztowy, Ulica, Kraj, Jednorazowy, Komentarz, OsobaKontaktowa, FakturaRazemZTowarem, Telefon, EMail);
        }

        public Task<Guid> SetAdresWysyłkowyV2Async(string EtykietaAdresu, string NazwaMiejscaWysyłki, string Miasto, string KodPocztowy, string Ulica, string Kraj, bool Jednorazowy, string Komentarz, string OsobaKontaktowa, bool FakturaRazemZTowarem, string Telefon, string EMail)
        {
            return base.Channel.SetAdresWysyłkowyV2Async(EtykietaAdresu, NazwaMiejscaWysyłki, Miasto, KodPocztowy, Ulica, Kraj, Jednorazowy, Komentarz, OsobaKontaktowa, FakturaRazemZTowarem, Telefon, EMail);
        }

        public global::calbetro.WSDL.ServiceReferenceHTTPS.AdresyWysyłkoweHistV2ListType GetAdresyWysyłkoweHistListV2()
        {
            return base.Channel.GetAdresyWysyłkoweHistListV2();
        }

        public Task<global::calbetro.WSDL.ServiceReferenceHTTPS.AdresyWysyłkoweHistV2ListType> GetAdresyWysyłkoweHistListV2Async()
        {
            return base.Channel.GetAdresyWysyłkoweHistListV2Async();
        }

        public int SetAdresyWysyłkoweNieAktywnyV2(Guid ID)
        {
            return base.Channel.SetAdresyWysyłkoweNieAktywnyV2(ID);
        }

        public Task<int> SetAdresyWysyłkoweNieAktywnyV2Async(Guid ID)
        {
            return base.Channel.SetAdresyWysyłkoweNieAktywnyV2Async(ID);
        }

        public global::calbetro.WSDL.ServiceReferenceHTTPS.OswiadczeniaVATListType GetOswiadczenieVATList()
        {
            return base.Channel.GetOswiadczenieVATList();
        }

        public Task<global::calbetro.WSDL.ServiceReferenceHTTPS.OswiadczeniaVATListType> GetOswiadczenieVATListAsync()
        {
            return base.Channel.GetOswiadczenieVATListAsync();
        }

        public int SetOswiadczenieCzynnyPodatnikVAT()
        {
            return base.Channel.SetOswiadczenieCzynnyPodatnikVAT();
        }

        public Task<int> SetOswiadczenieCzynnyPodatnikVATAsync()
        {
            return base.Channel.SetOswiadczenieCzynnyPodatnikVATAsync();
        }

        public global::calbetro.WSDL.ServiceReferenceHTTPS.ZamówieniaDRListType GetZamówieniaDRList(bool Realizacja, string Numer)
        {
            return base.Channel.GetZamówieniaDRList(Realizacja, Numer);
        }

        public Task<global::calbetro.WSDL.ServiceReferenceHTTPS.ZamówieniaDRListType> GetZamówieniaDRListAsync(bool Realizacja, string Numer)
        {
            return base.Channel.GetZamówieniaDRListAsync(Realizacja, Numer);
        }

        public global::calbetro.WSDL.ServiceReferenceHTTPS.FakturyDRListType GetFakturyDRList(string Numer)
        {
            return base.Channel.GetFakturyDRList(Numer);
        }

        public Task<global::calbetro.WSDL.ServiceReferenceHTTPS.FakturyDRListType> GetFakturyDRListAsync(string Numer)
        {
            return base.Channel.GetFakturyDRListAsync(Numer);
        }

        public int SetZamówienieDRZnieśBlokadę(string Numer)
        {
            return base.Channel.SetZamówienieDRZnieśBlokadę(Numer);
        }

        public Task<int> SetZamówienieDRZnieśBlokadęAsync(string Numer)
        {
            return base.Channel.SetZamówienieDRZnieśBlokadęAsync(Numer);
        }

        public global::calbetro.WSDL.ServiceReferenceHTTPS.PunktyOdbioruKurieraListType GetPunktyOdbioruKurieraList(string SposóbZapłaty, string SposóbOdbioru)
        {
            return base.Channel.GetPunktyOdbioruKurieraList(SposóbZapłaty, SposóbOdbioru);
        }

        public Task<global::calbetro.WSDL.ServiceReferenceHTTPS.PunktyOdbioruKurieraListType> GetPunktyOdbioruKurieraListAsync(string SposóbZapłaty, string SposóbOdbioru)
        {
            return base.Channel.GetPunktyOdbioruKurieraListAsync(SposóbZapłaty, SposóbOdbioru);
        }
    }
}
