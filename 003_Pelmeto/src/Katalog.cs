// Name classes of single files of 003, joined to the one catalog t and to the caption classes of 002.
using Pelmeto;

namespace Pelmeto
{
    /// <summary>The catalog t under the name FrmAddSzablon uses for its captions.</summary>
    public class Et : t { }

    /// <summary>Enum captions (EnumLabels) under the names en and tsEnum.</summary>
    public class en : EnumLabels { }
    public class tsEnum : EnumLabels { }

    /// <summary>Tables and captions of FrmAddSzablon.</summary>
    public static class En
    {
        public static readonly t.ena SzablonWiad = t.ena.Szablony;
        public static readonly t.ena Ustawienia = t.ena.QPBRUstawienia;
        public static readonly t.ena Podmiot = t.ena.Podmiot;
        public static readonly t.ena Wspolnik = t.ena.Wspolnicy;
        public static readonly t.ena UrSkarbowy = t.ena.UrzedySkarbowe;
        public static readonly t.ena TerminPlatnosci = t.ena.TerminyPlatnosci;
        public static readonly t.ena Personel = t.ena.Pracownicy;
        public static readonly t.pd AdresPodm = t.pd.Ulica;
    }

    /// <summary>The internal-messages table of FrmAddKomunikat.</summary>
    public static class eKo
    {
        public static readonly t.ena akonask = t.ena.Komunikaty;
    }

    /// <summary>The table-valued function that gives the companies (0) or partners (1) in a staff member's care.</summary>
    public static class eFunkcje
    {
        public static readonly t.ena PodmZalogowanegoUzytkownika = t.ena.fnPodmiotyOpiekuna;
        public static readonly t.ena P_PodmiotyZUprawnieniami1 = t.ena.fnPodmiotyOpiekuna;
        public static readonly t.ena UserIdOper = t.ena.fnPodmiotyOpiekuna;
        public static readonly t.ena Udost = t.ena.fnPodmiotyOpiekuna;
    }

    /// <summary>The second argument of fnPodmiotyOpiekuna.</summary>
    public enum eOper { Podmioty = 0, Wspolnicy = 1 }

    /// <summary>Owner type of an info-card value or process setting, as their readers number it
    /// (efTypPodm, eTypProc: 1 a client, 2 a partner).</summary>
    public enum eTypObiektu { Podmiot = 1, Wspolnik = 2 }

    public enum eColumns { Domyslna = 0 }

    public enum eFormaPartYwatelaInne { ZryczałtWgEw = 1 }

    /// <summary>Tables named only in FrmMain.cs.</summary>
    public enum eTbl { QPBRLayoutFiltry, OplatyZus, Platnik }

    /// <summary>Columns of QPBRLayoutFiltry: the filters of a view saved per staff member.</summary>
    public enum eKolFiltry { Usid, TablId, UsKontrId, btFkKontrId, RoFkId, coUstMsUserId, DIKData, DOKData }

    /// <summary>Columns of the ZUS payments grid: four runs of one step per payment type.</summary>
    public enum eOplZus
    {
        SkWyplaconaZdrDaneZdrow = 0, SkWyplaconaFpDaneZUSOpis = 1,
        SkWyplaconaZdrOpisDaneZdrow = 10, SkZaplata = 20, SkTerminPlatnosci = 30,
    }

    /// <summary>Captions called on the enum value itself (item.Get()).</summary>
    public static class EnumOpis
    {
        public static string Get(this eOplZus kolumna) { return kolumna.ToString(); }
        public static string Get(this eRodzVat rodzaj) { return EnumLabels.Get(rodzaj); }
        public static string Get(this eTypKsiegowosci typ) { return EnumLabels.Get(typ); }
    }
    /// <summary>Columns under the names of one file (FrmAddSzablon, FrmAddKomunikat).</summary>
    public static class Sz
    {
        public static readonly t.sz IdPriorytet = t.sz.L[6];
        public static readonly t.sz IdSzablonu = t.sz.L[0];
        public static readonly t.sz IsHtml = t.sz.L[8];
        public static readonly t.sz IsPotwierdzenieOdczytuWiad = t.sz.L[7];
        public static readonly t.sz IsZalDekCIT2 = t.sz.L[11];
        public static readonly t.sz IsZalDekPIT = t.sz.L[9];
        public static readonly t.sz IsZalDekPIT4 = t.sz.L[17];
        public static readonly t.sz IsZalDekPIT4R = t.sz.L[18];
        public static readonly t.sz IsZalDekPIT8AR = t.sz.L[10];
        public static readonly t.sz IsZalDekVAT = t.sz.L[12];
        public static readonly t.sz IsZalDekVATue = t.sz.L[19];
        public static readonly t.sz IsZalLPK = t.sz.L[16];
        public static readonly t.sz IsZalLPP = t.sz.L[15];
        public static readonly t.sz IsZalZUS = t.sz.L[13];
        public static readonly t.sz IsZalZUS_RMUA = t.sz.L[14];
        public static readonly t.sz NazwaSzablonu = t.sz.L[3];
        public static readonly t.sz TematWiad = t.sz.L[4];
        public static readonly t.sz TrescWiad = t.sz.L[5];
        public static readonly t.sz TypPodm = t.sz.L[2];
        public static readonly t.sz TypWiad = t.sz.L[1];
        public static readonly t.sz ZalacznikPliki = t.sz.L[20];
    }

    /// <summary>Columns under the names of one file (FrmAddSzablon, FrmAddKomunikat).</summary>
    public static class Us
    {
        public static readonly t.us Id = t.us.L[0];
    }

    /// <summary>Columns under the names of one file (FrmAddSzablon, FrmAddKomunikat).</summary>
    public static class eAkoNask
    {
        public static readonly t.ko N_Data = t.ko.L[3];
        public static readonly t.ko N_ID = t.ko.L[0];
        public static readonly t.ko N_IDNad = t.ko.L[2];
        public static readonly t.ko N_IDWys = t.ko.L[1];
        public static readonly t.ko N_Temat = t.ko.L[4];
        public static readonly t.ko N_Tresc = t.ko.L[5];
        public static readonly t.ko N_WiadomoscPrzeczytana = t.ko.L[6];
    }
}

namespace Klasy.Tabele { public class Gen : Pelmeto.t { } }
namespace Klasy.Apps { }
namespace QpbrUtils.App { public class Tables : Pelmeto.t { } }
namespace DbQpomBr { public class Tabele : Pelmeto.t { } }
