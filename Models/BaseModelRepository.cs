/*
 * Holds a fixed, in-memory catalogue of dashboard models and answers two kinds of lookup on it.
 * Each entry is a BaseModel built once, when the type is first used, from a brand, a model text
 * and, for plain Dashboard entries, an explicit program number, connection method, option flags
 * and image list. GetModels hands callers a sorted copy of the whole catalogue for display, while
 * GetDescription scans the unsorted array and joins every entry that shares one program number
 * into a multi-line text. Neither method writes to the array, so the two can be called in any
 * order and any number of times. The static import of ImageRepository lets the image members below
 * be named without a prefix.
 */
using System.Linq;
using static BELRANIA.ImageRepository;

namespace BELRANIA.Models
{
    /// <summary>
    /// Has no instance state: every member is static, so creating an instance gives nothing the
    /// static methods do not already provide. The catalogue exists once per application domain and
    /// is shared by all callers.
    /// </summary>
    public class BaseModelRepository
    {
        private static readonly BaseModel[] models =
        {
            new Dashboard_Prog35(Brands.Toyota, "Altis S6J3001LSJ"){imgs = new[] { Toyota_Altis_S6J3001_1, Toyota_Altis_S6J3001_2 }},
            new Dashboard_Prog35(Brands.Toyota, "Aqua S6J3001LSJ"){imgs = null},
            new Dashboard_Prog35(Brands.Toyota, "Avalon S6J3001LSJ"){imgs = null},
            new Dashboard_Prog35(Brands.Toyota, "Camry S6J3001LSJ"){imgs = null},
            new Dashboard_Prog35(Brands.Toyota, "Corolla S6J3001LSJ"),
            new Dashboard_Prog35(Brands.Toyota, "Harrier S6J3001LSJ"){imgs = new[] { Toyota_Harrier_1, Toyota_Harrier_2, Toyota_Harrier_3 }},
            new Dashboard_Prog35(Brands.Toyota, "Highlander S6J3001LSJ"){imgs = new[] { Toyota_Highlander_1, Toyota_Highlander_2 }},
            new Dashboard_Prog35(Brands.Toyota, "Hiace S6J3001LSJ"){imgs = null},
            new Dashboard_Prog35(Brands.Toyota, "RAV4 S6J3001LSJ"),
            new Dashboard_Prog35(Brands.Toyota, "Sienna S6J3001LSJ"){imgs = new[] { Toyota_Sienna_1, Toyota_Sienna_2 }},
            new Dashboard_Prog35(Brands.Toyota, "Yaris S6J3001LSJ"),
            new Dashboard_Prog35(Brands.Toyota, "Yaris Cross S6J3001LSJ"),
            new Dashboard_Prog35(Brands.Toyota, "Venza S6J3001LSJ"){imgs = null},

            new Dashboard_Prog35(Brands.Lexus, "ES300 S6J3001LSJ"){imgs = null},
            new Dashboard_Prog35(Brands.Lexus, "UX S6J3001LSJ"){imgs = new[] { Lexus_UX_1, Lexus_UX_2 }},
            new Dashboard_Prog35(Brands.Lexus, "LX600 S6J3001LSJ"){imgs = new[] { Lexus_LX600_1, Lexus_LX600_2 }},
            new Dashboard_Prog35(Brands.Lexus, "LS500 DENSO S6J3001LSJ"){imgs = new[] { Lexus_LS500_DENSO_1, Lexus_LS500_DENSO_2 }},

            new Dashboard_Prog36(Brands.Toyota, "TUNDRA FULL DIGITAL R7F DENSO"){imgs = new[] { Toyota_TUNDRA_FULL_DIGITAL_RH850_DENSO_1, Toyota_TUNDRA_FULL_DIGITAL_RH850_DENSO_2 }},
            new Dashboard_Prog36(Brands.Toyota, "COROLLA SEMI DIGITAL R7F DENSO"){imgs = new[] { Toyota_Corolla_SEMI_DIGITAL_RH850_DENSO_1, Toyota_Corolla_SEMI_DIGITAL_RH850_DENSO_2 }},
            new Dashboard_Prog36(Brands.Toyota, "C-HR FULL DIGITAL R7F DENSO"){imgs = new[] { Toyota_CHR_FULL_DIGITAL_RH850_DENSO_1, Toyota_CHR_FULL_DIGITAL_RH850_DENSO_2 }},
            new Dashboard_Prog36(Brands.Toyota, "bZ4X R7F DENSO"){imgs = new[] { Toyota_bZ4X_RH850_DENSO_1, Toyota_bZ4X_RH850_DENSO_2 }},
            new Dashboard_Prog36(Brands.Lexus, "RZ450e R7F DENSO"){imgs = new[] { Lexus_RZ450e_RH850_DENSO_1, Lexus_RZ450e_RH850_DENSO_2 }},
            new Dashboard_Prog36(Brands.Lexus, "RX500h R7F DENSO"){imgs = new[] { Lexus_RX500h }},
            new Dashboard_Prog36(Brands.Lexus, "RX350 R7F DENSO"){imgs = new[] { Lexus_RX350_DIGITAL_RH850_1 }},

            new Dashboard_Prog36(Brands.Toyota, "COROLLA SMALL DISPLAY R7F71442"),
            new Dashboard_Prog36(Brands.Toyota, "COROLLA CROSS VIRTUAL R7F701401"){imgs = new[] { Toyota_Corolla_Cross_FULL_DIGITAL_RH850_DENSO_1, Toyota_Corolla_Cross_FULL_DIGITAL_RH850_DENSO_2 }},
            new Dashboard_Prog36(Brands.Toyota, "COROLLA CROSS SEMI DIGITAL R7F701441"){imgs = new[] { Toyota_Corolla_Cross_SEMI_DIGITAL_RH850_DENSO_1, Toyota_Corolla_Cross_SEMI_DIGITAL_RH850_DENSO_2 }},
            new Dashboard_Prog36(Brands.Lexus, "NX450H VIRTUAL R7F01401"),
            new Dashboard_Prog36(Brands.Toyota, "ALPHARD VIRTUAL R7F71401"),
            new Dashboard_Prog36(Brands.Toyota, "YARIS CROSS VIRTUAL R7F71401"),
            new Dashboard_Prog36(Brands.Toyota, "HIGHLANDER R7F71401"),
            new Dashboard_Prog36(Brands.Toyota, "RAV4 VIRTUAL R7F701441"),
            new Dashboard_Prog36(Brands.Toyota, "RAV4 (XA79) R7F701401"){imgs = new[] { Toyota_RAV4_XA79_R7F701401_1, Toyota_RAV4_XA79_R7F701401_2 }},
            new Dashboard_Prog36(Brands.Toyota, "Tacoma RH850"){imgs = new[] { Toyota_Tacoma_RH850_1, Toyota_Tacoma_RH850_2 }},
            new Dashboard_Prog36(Brands.Mazda, "2 SEMI DIGITAL RH850"){imgs = new[] { Mazda_2_RH850_1, Mazda_2_RH850_2 }},

            new Dashboard(38, Brands.Toyota, "Camry 2018- (R7F701406) VDO"){Method = ConnectionMethodEnum.DashPlugOBD2, supportedOptions= Options.ReadKm | Options.WriteKm | Options.ReadEEprom, imgs = new[] { Toyota_Camry_VDO_2018_1, Toyota_Camry_VDO_2018_2 }} ,
            new Dashboard(39, Brands.Toyota, "Raize (R7F701417M) VDO"){Method = ConnectionMethodEnum.DashPlugOBD2, supportedOptions= Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom, imgs = new[] { Toyota_Raize_R7F701417M_1, Toyota_Raize_R7F701417M_2 }},
            new Dashboard(39, Brands.Perodua, "Perodua Alza (R7F701417) VDO"){Method = ConnectionMethodEnum.DashPlugOBD2, supportedOptions= Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom, imgs = new[] { Perodua_Alza_R7F701417_1, Perodua_Alza_R7F701417_2 }},
            new Dashboard(40, Brands.GWM, "Cannon UTE (R7F701404)"){Method = ConnectionMethodEnum.DashPlugOBD2, supportedOptions= Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom, imgs = new[] { Great_Wall_Cannon_UTE_1, Great_Wall_Cannon_UTE_2 }},
            new Dashboard(40, Brands.GWM, "Haval F7 (R7F701404)"){Method = ConnectionMethodEnum.DashPlugOBD2, supportedOptions= Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom, imgs = new []{ Great_Wall_Haval_F7_1, Great_Wall_Haval_F7_2 }},
            new Dashboard(42, Brands.Toyota, "Avanza (R7F701442) VDO"){Method = ConnectionMethodEnum.DashPlugOBD2, supportedOptions= Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom, imgs = new[] { Toyota_Avanza_R7F701442_1, Toyota_Avanza_R7F701442_2 }},
            new Dashboard(42, Brands.Toyota, "Yaris (R7F701442) VDO"){Method = ConnectionMethodEnum.DashPlug, supportedOptions= Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom, imgs = new[] { Toyota_Yaris_R7F701442 }},
            new Dashboard(42, Brands.Toyota, "Vios 2025 (R7F701442) VDO"){Method = ConnectionMethodEnum.DashPlug, supportedOptions= Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom, imgs = new[] { Toyota_Vios_RH850_1, Toyota_Vios_RH850_2 }},
            new Dashboard(45, Brands.Toyota, "Corolla (D70F3422) VDO"){Method = ConnectionMethodEnum.DashPlugOBD2, supportedOptions= Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom, imgs = new[] { Toyota_Corolla_D70F3422_VDO_1, Toyota_Corolla_D70F3422_VDO_2 }},
            new Dashboard(46, Brands.Toyota, "C-HR 2015+ (R7F701418) VDO"){Method = ConnectionMethodEnum.DashPlugOBD2, supportedOptions= Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom, imgs = new[] { Toyota_CHR_R7F701418_VDO_1, Toyota_CHR_R7F701418_VDO_2 }},
            new Dashboard(46, Brands.Toyota, "Tacoma (R7F701418) VDO"){Method = ConnectionMethodEnum.DashPlugOBD2, supportedOptions= Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom, imgs = new[] { Toyota_Tacoma_R7F701418_1,  Toyota_Tacoma_R7F701418_2 }},
            new Dashboard(46, Brands.Toyota, "Avensis 2015+ (D70F35xx) VDO"){Method = ConnectionMethodEnum.DashPlugOBD2, supportedOptions= Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom, imgs = new[] { Toyota_Avensis_D70F3535_1, Toyota_Avensis_D70F3535_2 }},
            new Dashboard(46, Brands.Toyota, "Auris (D70F35xx) VDO"){Method = ConnectionMethodEnum.DashPlugOBD2, supportedOptions= Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom},
            new Dashboard(85, Brands.GWM, "Haval H9 (D70F3532)"){Method = ConnectionMethodEnum.DashPlugOBD2, supportedOptions= Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom, imgs = new[] { Great_Wall_Haval_H9_1, Great_Wall_Haval_H9_2 }},
            new Dashboard(86, Brands.Alpine, "A110 R"){Method = ConnectionMethodEnum.DashPlug, supportedOptions= Options.ReadKm | Options.WriteKm | Options.ReadEEprom |Options.WriteEEprom, imgs = new[] { Alpine_A110R_1, Alpine_A110R_2 }},
            new Dashboard(87, Brands.Renault, "Captur 2024+ Visteon (95512) KM UP"){Method = ConnectionMethodEnum.DashPlug, supportedOptions= Options.ReadKm | Options.WriteKm, imgs = new[] { Renault_Captur_95512_1, Renault_Captur_95512_2 }},
            new Dashboard(87, Brands.Dacia, "Duster 2024+ Valeo (CYT3DLAB) KM UP"){Method = ConnectionMethodEnum.DashPlug, supportedOptions= Options.ReadKm | Options.WriteKm, imgs = new[] { Dacia_Duster_Valeo_CYT_1, Dacia_Duster_Valeo_CYT_2 }},
            new Dashboard(88, Brands.Renault, "Trafic 95640 KM UP"){Method = ConnectionMethodEnum.DashPlug, supportedOptions= Options.ReadKm | Options.WriteKm, imgs = new[] { Renault_Trafic_95640_1, Renault_Trafic_95640_2 }},
            new Dashboard(89, Brands.Nissan, "Altima (D70F3532) VDO"){Method = ConnectionMethodEnum.DashPlugOBD2, supportedOptions= Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom, imgs = new[] { Nissan_Altima_D70F3532_VDO_1, Nissan_Altima_D70F3532_VDO_2 }},
            new Dashboard(90, Brands.Iveco, "Daily 2019- (R7F701442)"){Method = ConnectionMethodEnum.DashPlugSGWOBD2, supportedOptions= Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom | Options.ReadHours | Options.WriteHours , imgs = new[] { Iveco_Daily_R7F701442_1, Iveco_Daily_R7F701442_2 }},
            new Dashboard(100, Brands.Fiat, "Toro Ranch"){Method = ConnectionMethodEnum.DashPlug, supportedOptions= Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom, imgs = new[] { Fiat_Toro_Ranch_1, Fiat_Toro_Ranch_2 }},
            new Dashboard(100, Brands.Fiat, "Fastback (R7F701422 + 95320)"){Method = ConnectionMethodEnum.DashPlug, supportedOptions= Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom, imgs = new[] { Fiat_Fastback_R7F701422_1, Fiat_Fastback_R7F701422_2 }},
            new Dashboard(101, Brands.Jeep, "Commander MOPAR"){Method = ConnectionMethodEnum.DashPlug, supportedOptions= Options.ReadKm | Options.WriteKm , imgs = new[] { Jeep_Commander_MOPAR_1, Jeep_Commander_MOPAR_2 }},
            new Dashboard(101, Brands.Jeep, "Compass Digital MOPAR (R7F7016473)"){Method = ConnectionMethodEnum.DashPlug, supportedOptions= Options.ReadKm | Options.WriteKm, imgs =new[] { Jeep_Compass_Digital_R7F7016473_1, Jeep_Compass_Digital_R7F7016473_2 }},
            new Dashboard(102, Brands.Jeep, "Grand Wagoneer 2021 full digital (R7F701422)"){Method = ConnectionMethodEnum.DashPlug, supportedOptions= Options.Identify | Options.ReadKm | Options.WriteKm, imgs = new[] { Jeep_Grand_Wagoneer_1, Jeep_Grand_Wagoneer_2 }},
            new Dashboard(102, Brands.Jeep, "Grand Cherokee V (R7F701422)"){Method = ConnectionMethodEnum.DashPlug, supportedOptions= Options.Identify | Options.ReadKm | Options.WriteKm, imgs = new[] { Jeep_Grand_Cherokee_V_1, Jeep_Grand_Cherokee_V_2 }},
            new Dashboard(103, Brands.Jeep, "Wrangler (R7F701422 + 95320)"){Method = ConnectionMethodEnum.DashPlugSGWOBD2, supportedOptions= Options.Identify | Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom, imgs = new[] { Jeep_Wrangler_1, Jeep_Wrangler_2}},
            new Dashboard(103, Brands.Jeep, "Wrangler Rubicon (R7F701422 + 95320)"){Method = ConnectionMethodEnum.DashPlugSGWOBD2, supportedOptions= Options.Identify | Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom, imgs = new[] { Jeep_Wrangler_Rubicon_1, Jeep_Wrangler_Rubicon_2 }},           
            new Dashboard(105, Brands.Jeep, "Compass II 2017- (R7F701406 + 95320)"){Method = ConnectionMethodEnum.DashPlugOBD2, supportedOptions= Options.Identify | Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom, imgs = new[] { Jeep_CompassII_1, Jeep_CompassII_2 }},
            new Dashboard(105, Brands.Jeep, "Compass 2015- (D70F3532 + 95320)"){Method = ConnectionMethodEnum.DashPlugOBD2, supportedOptions= Options.Identify | Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom, imgs = new[] { Jeep_Compass_1, Jeep_Compass_2 }},
            new Dashboard(106, Brands.Jeep, "Renegade (R7F701422 + 95320)"){Method = ConnectionMethodEnum.DashPlug, supportedOptions= Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom},
            new Dashboard(107, Brands.Fiat, "Tipo (D70F3526)"){Method = ConnectionMethodEnum.DashPlug, supportedOptions= Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom, imgs = new[] { Fiat_Tipo_D70F3526_1, Fiat_Tipo_D70F3526_2 }},
            new Dashboard(107, Brands.Fiat, "Argo (D70F3526)"){Method = ConnectionMethodEnum.DashPlugSGWOBD2, supportedOptions= Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom | Options.ReadHours| Options.WriteHours},
            new Dashboard(108, Brands.Jeep, "Renegade Hybrid (R7F701406 + 95640)"){Method = ConnectionMethodEnum.DashPlugSGWOBD2, supportedOptions= Options.Identify | Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom, imgs = new[] { Jeep_Renegade_Hybrid_R7F701406_95640_1, Jeep_Renegade_Hybrid_R7F701406_95640_2 }},

            new Dashboard_Prog171(Brands.Hyundai, "SantaFE S32K164"),
            new Dashboard(179, Brands.Kia, "Sportage (CANFD) (FS32K146)"){Method = ConnectionMethodEnum.DashPlug, supportedOptions= Options.Identify | Options.ReadKm | Options.WriteKm, imgs = new[] { Kia_Sportage_FS32K146_1, Kia_Sportage_FS32K146_2 }},
            new Dashboard_Prog180(Brands.Hyundai, "Palisade"),
            new Dashboard_Prog180(Brands.Kia, "Telluride"){Method = ConnectionMethodEnum.DashPlug, supportedOptions= Options.Identify | Options.ReadKm | Options.WriteKm, imgs = new[] { Kia_Telluride_MOBIS_1, Kia_Telluride_MOBIS_2 }},
            new Dashboard_Prog181(Brands.Hyundai, "Sonata 2022 (R7F701406 BGA)"){imgs = new[] { Hyundai_Sonata_2022_1, Hyundai_Sonata_2022_2 }},
            new Dashboard_Prog181(Brands.Kia, "Bongo 2022 (R7F701403)"){imgs = new[] { Kia_Bongo_1, Kia_Bongo_2 }},
            new Dashboard_Prog181(Brands.Kia, "K5 2022 (R7F701414)"){imgs = new[] { Kia_K5_2022_R7F701414_1, Kia_K5_2022_R7F701414_2 }},
            new Dashboard_Prog181(Brands.Kia, "K5 Hybrid 2022 (R7F701414)"){imgs = new[] { Kia_K5_2022_R7F701414_1, Kia_K5_2022_R7F701414_2 }},
            new Dashboard_Prog181(Brands.Hyundai, "Venue 2022"){imgs = new[] { Hyundai_Venue_2022_1, Hyundai_Venue_2022_2 }},
            new Dashboard_Prog181(Brands.Hyundai, "Palisade 2022+ (R7F701414)"){imgs = new[] { Hyundai_Palisade_2022 }},
            new Dashboard_Prog181(Brands.Kia, "Rio 2022+ (R7F701418)"),            
            new Dashboard_Prog182(Brands.Hyundai, "Grandeur (R7F701418)"){imgs = new[] { Hyundai_Grandeur_R7F701418_1, Hyundai_Grandeur_R7F701418_2 }},
            new Dashboard_Prog182(Brands.Hyundai, "Grandeur Virtual (R7F701414)"){imgs = new[] { Hyundai_Grandeur_Virtual_R7F701414_1, Hyundai_Grandeur_Virtual_R7F701414_2 }},
            new Dashboard_Prog182(Brands.Hyundai, "Sonata 2020 small LCD (R7F701404)"){imgs = new[] { Hyundai_Sonata_2020_R7F701404_1, Hyundai_Sonata_2020_R7F701404_2 }},
            new Dashboard_Prog182(Brands.Hyundai, "Sonata 2020 DN8 full LCD (R7F701414)"){imgs = new[] { Hyundai_Sonata_2020_R7F701414_1, Hyundai_Sonata_2020_R7F701414_2 }},
            new Dashboard_Prog182(Brands.Hyundai, "Venue small LCD (R7F701404)"){imgs = new[] { Hyundai_Venue_2020_1, Hyundai_Venue_2020_2 } },
            new Dashboard_Prog182(Brands.Kia, "K5 2020 small LCD (R7F701418 BGA)"),
            new Dashboard_Prog182(Brands.Kia, "Rio small LCD (D70F3524)"){imgs = new[] { Kia_Rio_D70F3524_1, Kia_Rio_D70F3524_2 }},
            new Dashboard_Prog182(Brands.Kia, "Sportage 2020 (R7F701403)"){Method = ConnectionMethodEnum.DashPlugOBD2, imgs = new[] { Kia_Sportage_2020_1, Kia_Sportage_2020_2 }},
            new Dashboard_Prog182(Brands.SsangYong, "Tivoli (R7F701404)"){imgs = new[] { SsangYong_TIVOLI_R7F701404_1, SsangYong_TIVOLI_R7F701404_2 }},
            new Dashboard_Prog182(Brands.SsangYong, "Korando (R7F701404)"){imgs = new[] { SsangYong_Korando_1, SsangYong_Korando_2 }},
            new Dashboard_Prog182(Brands.Hyundai, "Tucson 2020 (R7F701408)"){imgs = new[] { Hyundai_Tucson_2020_R7F701408_1, Hyundai_Tucson_2020_R7F701408_2 }},
            new Dashboard_Prog183(Brands.Hyundai, "Tucson 2022- analog R7F701421 km up (CANFD)"){imgs = new[] { Hyundai_Tucson_R7F701421_ANALOG_1, Hyundai_Tucson_R7F701421_ANALOG_2, }},
            new Dashboard_Prog183(Brands.Hyundai, "Tucson full LCD R7F701421 km up (CANFD)"){imgs = new[] { Hyundai_Tucson_R7F701421_1, Hyundai_Tucson_R7F701421_2 }},
            new Dashboard_Prog183(Brands.Kia, "Cerato R7F701401 km up (CANFD)"),
            new Dashboard_Prog183(Brands.Kia, "Forte R7F701401 km up (CANFD)"){imgs = new[] { Kia_Forte_R7F701401_1, Kia_Forte_R7F701401_2 }},
            new Dashboard_Prog183(Brands.Kia, "K3 R7F701401 km up (CANFD)"),
            new Dashboard_Prog183(Brands.Kia, "Niro R7F701421 km up (CANFD)"){imgs = new[] { Kia_Niro_R7F701421_1, Kia_Niro_R7F701421_2 }},
            new Dashboard_Prog183(Brands.Kia, "Carnival analog R7F701421 km up (CANFD)"){imgs = new[] { Kia_Carnival_Analog_R7F701421 }},
            new Dashboard_Prog183(Brands.Kia, "Carnival full digital R7F701421 km up (CANFD)"){imgs = new[] { Kia_Carnival_FULL_DIGITAL_R7F701421_1, Kia_Carnival_FULL_DIGITAL_R7F701421_2 }},
            new Dashboard_Prog183(Brands.Hyundai, "I20 full LCD R7F701401 km up"),
            new Dashboard_Prog183(Brands.Hyundai, "Bayon full LCD R7F701401 km up"),
            new Dashboard_Prog183(Brands.Hyundai, "Kona full LCD R7F701401 km up"),
            new Dashboard_Prog184(Brands.Kia, "Sorento R7F701438 (CANFD)"),
            new Dashboard_Prog184(Brands.Kia, "Sorento full LCD R7F701434 (CANFD)"),
            new Dashboard_Prog185(Brands.Kia, "XCEED S32K164 full LCD MOBIS"),
            new Dashboard_Prog185(Brands.Kia, "Mohave S32K164 full LCD MOBIS"){imgs = new[] { Kia_MOHAVE_S32K146_MOBIS_1, Kia_MOHAVE_S32K146_MOBIS_2 }},
            new Dashboard_Prog186(Brands.Kia, "Seltos 3,5'lcd R7F701403 + 24C32"),
            new Dashboard_Prog187(Brands.Kia, "Seltos 7'lcd S6J328CL + 24C32"),
            new Dashboard(189, Brands.Kia, "PROCEED (CEED) 2021- (FS32K146) MOBIS"){Method = ConnectionMethodEnum.DashPlug, supportedOptions= Options.ReadKm | Options.WriteKm},
            new Dashboard(190, Brands.Hyundai, "Kona S&T MOBIS S6J"){Method = ConnectionMethodEnum.DashPlug, supportedOptions= Options.ReadKm | Options.WriteKm, imgs = new[] { Hyundai_Kona_STMOTIVE_1, Hyundai_Kona_STMOTIVE_2 }},
            new Dashboard(190, Brands.Hyundai, "Veloster S&T MOBIS S6J"){Method = ConnectionMethodEnum.DashPlug, supportedOptions= Options.ReadKm | Options.WriteKm, imgs = new[] { Hyundai_Kona_STMOTIVE_1, Hyundai_Kona_STMOTIVE_2 }},
            new Dashboard(191, Brands.Genesis, "GX80 2020- R7F701403 BGA "){Method = ConnectionMethodEnum.DashPlug, supportedOptions= Options.ReadKm | Options.WriteKm | Options.ReadEEprom, imgs = new[] { GENESIS_GX80_1, GENESIS_GX80_2 }},
            new Dashboard(191, Brands.Genesis, "G80 2023- (R7F701403)"){Method = ConnectionMethodEnum.DashPlug, supportedOptions= Options.ReadKm | Options.WriteKm | Options.ReadEEprom, imgs = new[] { GENESIS_G80_R7F701403_1, GENESIS_G80_R7F701403_2 }},
            new Dashboard(192, Brands.Genesis, "G80 2020 VIRTUAL R7F701403"){Method = ConnectionMethodEnum.DashPlug, supportedOptions= Options.ReadKm | Options.WriteKm | Options.ReadCoding | Options.ReadEEprom, imgs = new[] { GENESIS_G80_2020_R7F701403_1, GENESIS_G80_2020_R7F701403_2 }},
            new Dashboard(192, Brands.Genesis, "GX80 -2020 R7F701403 BGA"){Method = ConnectionMethodEnum.DashPlug, supportedOptions= Options.ReadKm | Options.WriteKm | Options.ReadCoding | Options.ReadEEprom, imgs = new[] { GENESIS_GX80_1, GENESIS_GX80_2 }},
            new Dashboard(193, Brands.Kia, "Niro SPC5645S + 24C32"){Method = ConnectionMethodEnum.DashPlug, supportedOptions= Options.Identify | Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom, imgs = new[] { Kia_Niro_1, Kia_Niro_2 }},
            new Dashboard(193, Brands.Hyundai, "Ioniq SPC5645S + 24C32)"){Method = ConnectionMethodEnum.DashPlug, supportedOptions= Options.Identify | Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom, imgs = new[] { Hyundai_Ioniq_1, Hyundai_Ioniq_2 }},
            new Dashboard(193, Brands.Hyundai, "Ioniq (1 Gauge) SPC5645 + 24C32"){Method = ConnectionMethodEnum.DashPlug, supportedOptions= Options.Identify | Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom, imgs = new[] { Hyundai_Ioniq_1Gauge_SPC5645_1, Hyundai_Ioniq_1Gauge_SPC5645_2 }},
            new Dashboard(194, Brands.Hyundai, "I10 (R7F701403 + 24C32)"){Method = ConnectionMethodEnum.DashPlugOBD2, supportedOptions= Options.Identify | Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom, imgs = new[] { Hyundai_I10_1, Hyundai_I10_2 }},
            new Dashboard(194, Brands.Hyundai, "I10 2018+ (R7F701403 + 24C32)"){Method = ConnectionMethodEnum.DashPlugOBD2, supportedOptions= Options.Identify | Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom, imgs = new[] { Hyundai_I10_2018_R7F701403_24C32_1, Hyundai_I10_2018_R7F701403_24C32_2 }},
            new Dashboard(196, Brands.Hyundai, "I10 (S912HXY256 + 24C16)"){Method = ConnectionMethodEnum.DashPlugOBD2, supportedOptions= Options.Identify | Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom, imgs = new[] { Hyundai_I10_912XHY256_1, Hyundai_I10_912XHY256_2 }},
            new Dashboard(197, Brands.Hyundai, "Verna (R5F10D)"){Method = ConnectionMethodEnum.DashPlugOBD2, supportedOptions= Options.Identify | Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom, imgs = new[] { Hyundai_Verna_R5F10D_1, Hyundai_Verna_R5F10D_2 }} ,
            new Dashboard(198, Brands.Hyundai, "I20 (R7F701403 + 24C32)"){Method = ConnectionMethodEnum.DashPlugOBD2, supportedOptions= Options.Identify | Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom, imgs = new[] { Hyundai_I20_R7F701403_24C32_1, Hyundai_I20_R7F701403_24C32_2 }} ,
            new Dashboard_Prog200(Brands.Citroen, "Berlingo YZK R5F10 / NEC"),
            new Dashboard_Prog200(Brands.Citroen, "C3 YZK R5F10 / NEC"),
            new Dashboard_Prog200(Brands.Citroen, "C3 Aircross YZK R5F10 / NEC"),
            new Dashboard_Prog200(Brands.Citroen, "Dispatch YZK R5F10 / NEC"),
            new Dashboard_Prog200(Brands.Citroen, "Jumpy YZK R5F10 / NEC"), 
            new Dashboard_Prog200(Brands.Citroen, "Spacetourer YZK R5F10 / NEC"), 
            new Dashboard_Prog200(Brands.Fiat, "Scudo YZK R5F10 / NEC"),
            new Dashboard_Prog200(Brands.Opel, "Combo YZK R5F10 / NEC"), 
            new Dashboard_Prog200(Brands.Opel, "Crossland YZK R5F10 / NEC"),  
            new Dashboard_Prog200(Brands.Opel, "Grandland YZK R5F10 / NEC"),
            new Dashboard_Prog200(Brands.Opel, "Movano YZK R5F10 / NEC"),  
            new Dashboard_Prog200(Brands.Peugeot, "Expert YZK R5F10 / NEC"),   
            new Dashboard_Prog200(Brands.Peugeot, "Partner YZK R5F10 / NEC"),  
            new Dashboard_Prog200(Brands.Peugeot, "Rifter YZK R5F10 / NEC"),  
            new Dashboard_Prog200(Brands.Peugeot, "Traveller YZK R5F10 / NEC"),  
            new Dashboard_Prog200(Brands.Toyota, "Proace YZK R5F10 / NEC"),              
            new Dashboard_Prog201(Brands.Peugeot, "208 small display CMB P2 ANA R5F10"),         
            new Dashboard_Prog202(Brands.Peugeot, "208 II Visteon QUARTZ"),  
            new Dashboard_Prog202(Brands.Peugeot, "2008 II Visteon QUARTZ P2Q"),
            new Dashboard(203, Brands.Opel, "Corsa F Visteon CMB D3"){Method = ConnectionMethodEnum.DashPlug, supportedOptions= Options.ReadKm | Options.WriteKm, imgs = new[] { Opel_Corsa_F_R5F10D_1, Opel_Corsa_F_R5F10D_2 }},  
            new Dashboard_Prog204(Brands.Citroen, "C4 VISTEON CMB DN5"),  
            new Dashboard(204, Brands.Peugeot, "208 II 2022- Visteon QUARTZ"){Method = ConnectionMethodEnum.DashPlug, supportedOptions= Options.ReadKm | Options.WriteKm, imgs = new[] { PSA_VISTEON_CMB_QUARTZ_1, PSA_VISTEON_CMB_QUARTZ_2 }},            

            new Dashboard(240, Brands.Subaru, "Legacy (D70F3529 Continental)"){Method = ConnectionMethodEnum.DashPlugOBD2, supportedOptions= Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom, imgs = new[] { Subaru_Legacy_D70F3529_1,  Subaru_Legacy_D70F3529_2 }},
            new Dashboard(280, Brands.SsangYong, "Torres S6J32"){Method = ConnectionMethodEnum.DashPlug, supportedOptions= Options.ReadKm | Options.WriteKm, imgs = new[] { SsangYong_Torres_1, SsangYong_Torres_2 }},
            new Dashboard(299, Brands.Aprilia, "Tuareg SPC5645S + 24C512"){Method = ConnectionMethodEnum.DashPlug, supportedOptions= Options.ReadKm | Options.WriteKm, imgs = new[] { Aprilia_Tuareg_SPC5645S_1, Aprilia_Tuareg_SPC5645S_2 }},
            new Dashboard_Prog300("KTM", "390 (SPC5645S)"),
            new Dashboard_Prog300("KTM", "1090 (SPC5645S)"),
            new Dashboard_Prog300("KTM", "1190 (SPC5645S)"),
            new Dashboard_Prog300("KTM", "1290 (SPC5645S)"),
            new Dashboard(303, Brands.Suzuki, "Swift 2018 (D70F3524)"){Method = ConnectionMethodEnum.DashPlugOBD2, supportedOptions= Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom, imgs = new[] { Suzuki_Swift_1, Suzuki_Swift_2 }},
            new Dashboard(330, Brands.Mazda, "CX5 2019 (MB91F577 + 93C76)"){Method = ConnectionMethodEnum.DashPlugOBD2, supportedOptions= Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom, imgs = new[] { Mazda_CX5_1, Mazda_CX5_2 }},
            new Dashboard(330, Brands.Mazda, "6 (MB91F577 + 93C76)"){Method = ConnectionMethodEnum.DashPlugOBD2, supportedOptions= Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom},
            new Dashboard(330, Brands.Mazda, "CX3 (MB91F577 + 93C76)"){Method = ConnectionMethodEnum.DashPlugOBD2, supportedOptions= Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom, imgs = new[] { Mazda_CX3_MB91F577_1 , Mazda_CX3_MB91F577_2 }},
            new Dashboard(331, Brands.Mazda, "2 (MB91F575 + 93C86)"){Method = ConnectionMethodEnum.DashPlugOBD2, supportedOptions= Options.ReadKm | Options.WriteKm, imgs = new[] { Mazda_2_FUJITSU_93C86_1, Mazda_2_FUJITSU_93C86_2 }},
            new Dashboard(331, Brands.Scion, "IA (MB91F575 + 93C86)"){Method = ConnectionMethodEnum.DashPlugOBD2, supportedOptions= Options.ReadKm | Options.WriteKm, imgs = new[] { Scion_IA_FUJITSU_93C86_1, Scion_IA_FUJITSU_93C86_2 }},
            new Dashboard(331, Brands.Toyota, "YARIS IA (MB91F575 + 93C86)"){Method = ConnectionMethodEnum.DashPlugOBD2, supportedOptions= Options.ReadKm | Options.WriteKm, imgs = new[] { Toyota_Yaris_IA_FUJITSU_93C86_1, Toyota_Yaris_IA_FUJITSU_93C86_2 }},
            new Dashboard(332, Brands.Mazda, "CX5 2019 V2"){Method = ConnectionMethodEnum.DashPlugOBD2, supportedOptions= Options.ReadKm | Options.WriteKm, imgs = new[] { Mazda_CX5_1, Mazda_CX5_2 }},
            new Dashboard(333, Brands.Mazda, "CX5 CY91F594 + 93C86"){Method = ConnectionMethodEnum.DashPlugOBD2, supportedOptions= Options.ReadKm | Options.WriteKm, imgs = new[] { Mazda_CX5_93C86_1, Mazda_CX5_93C86_2 }},
            new Dashboard(341, Brands.Ford, "Ranger 2022 (R7F701441)"){Method = ConnectionMethodEnum.DashPlugOBD2, supportedOptions= Options.Identify | Options.ReadKm | Options.WriteKm | Options.ReadEEprom, imgs = new[] { Ford_Ranger_R7F701441_1 , Ford_Ranger_R7F701441_2 }},
            new Dashboard(342, Brands.Ford, "Bronco (R7F701441)"){Method = ConnectionMethodEnum.DashPlugOBD2, supportedOptions= Options.Identify | Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.PowerUp, imgs = new[] { Ford_Bronco_R7F701441_1 , Ford_Bronco_R7F701441_2 }},
            new Dashboard(398, Brands.Mitsubishi, "Outlander (D70F3529 Continental)"){Method = ConnectionMethodEnum.DashPlugOBD2, supportedOptions= Options.Identify | Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom, imgs = new[] { Mitsubishi_Outlander_D70F3529_1 , Mitsubishi_Outlander_D70F3529_2 }},
            new Dashboard(399, Brands.Mitsubishi, "Eclipse Cross (D70F3529 Continental)"){Method = ConnectionMethodEnum.DashPlugOBD2, supportedOptions= Options.Identify | Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom, imgs = new[] { Mitsubishi_Eclipse_Cross_D70F3529_1 , Mitsubishi_Eclipse_Cross_D70F3529_2 }},
            new Dashboard(400, Brands.Fiat, "Fullback (D70F3421 + 93C76)"){Method = ConnectionMethodEnum.DashPlugOBD2, supportedOptions= Options.Identify | Options.ReadKm | Options.WriteKm, imgs = new[] { Fiat_Fullback_D70F3421_1 , Fiat_Fullback_D70F3421_2 }},
            new Dashboard(401, Brands.Mitsubishi, "Mitsubishi Outlander (MB91F223 + 93C86)"){Method = ConnectionMethodEnum.DashPlugOBD2, supportedOptions= Options.Identify | Options.ReadKm | Options.WriteKm, imgs = new[] { Mitsubishi_Outlander_MB91F223_1 , Mitsubishi_Outlander_MB91F223_2 }},
            new Dashboard(472, Brands.Dodge, "Charger (R7F701411)"){Method = ConnectionMethodEnum.DashPlugSGWOBD2, supportedOptions= Options.ReadKm | Options.WriteKm, imgs= new[] { Dodge_Charger_R7F701411_1 , Dodge_Charger_R7F701411_2 }}            ,
            new Dashboard(474, Brands.Dodge, "RAM 2018- R7F701404"){Method = ConnectionMethodEnum.DashPlugOBD2, supportedOptions= Options.ReadKm | Options.WriteKm, imgs = new[] { Dodge_RAM_R7F701404_1, Dodge_RAM_R7F701404_2, Dodge_RAM_R7F701404_3 }},
            new Dashboard(475, Brands.Dodge, "RAM 2019 R7F701401"){Method = ConnectionMethodEnum.DashPlugOBD2, supportedOptions= Options.ReadKm | Options.WriteKm, imgs = new[] { Dodge_RAM_R7F701401_1, Dodge_RAM_R7F701401_2, Dodge_RAM_R7F701401_3, }},
            
            
            new Dashboard(500, Brands.Volkswagen, "Golf 7 VDO MQB -2014"){Method = ConnectionMethodEnum.OBD2, supportedOptions= Options.ReadKm | Options.WriteKm},
            new Dashboard(500, Brands.Audi, "A3 VDO MQB -2014"){Method = ConnectionMethodEnum.OBD2, supportedOptions= Options.ReadKm | Options.WriteKm, imgs = new[] { Audi_A3_MQB_VDO_2012_2014_1 }},
            new Dashboard(500, Brands.Seat, "Leon VDO MQB -2014"){Method = ConnectionMethodEnum.OBD2, supportedOptions= Options.ReadKm | Options.WriteKm, imgs = new[] { Audi_A3_MQB_VDO_2012_2014_1 }},
            new Dashboard(500, Brands.Skoda, "Octavia VDO MQB -2014"){Method = ConnectionMethodEnum.OBD2, supportedOptions= Options.ReadKm | Options.WriteKm},
            new Dashboard(501, Brands.Skoda, "Fabia VDO MQB 2014-2018"){Method = ConnectionMethodEnum.OBD2, supportedOptions= Options.ReadKm | Options.WriteKm, imgs = new[] { Skoda_Fabia_MQB_VDO_2014_2018_1 }},
            new Dashboard(501, Brands.Audi, "A3 VDO MQB 2014-2018"){Method = ConnectionMethodEnum.OBD2, supportedOptions= Options.ReadKm | Options.WriteKm, imgs = new[] { Audi_A3_MQB_VDO_2014_2018_1 }},

            new Dashboard_Prog1099(Brands.Mazda, "BCM + IPC"),
            new Speedsignal(11, "FD614", "Speed signal")
        };

        /// <summary>
        /// Gives the whole catalogue ordered for display, primarily by Brand and within each brand
        /// by Model. The array is sorted again and a new array is allocated on each call, so the
        /// cost is one full sort per call and the result reflects no caching.
        /// </summary>
        public static BaseModel[] GetModels()
        {
            // OrderBy and ThenBy are stable sorts, so two entries with equal Brand and equal Model
            // keep their declaration order. For example, under one brand the model texts "B", "A"
            // and "A" come out as "A", "A", "B", and the two "A" entries stay in the order they
            // appear in the list. ToArray gives the caller a new array that it may reorder or
            // resize freely without touching the private field. The elements, however, are the
            // same BaseModel objects that the catalogue holds, because BaseModel is a class. A
            // caller that changes a property on one of them, such as imgs, changes what every
            // later call to GetModels or GetDescription sees.
            return models.OrderBy(x => x.Brand).ThenBy(x => x.Model).ToArray();
        }

        /// <summary>
        /// Builds a human-readable list of every catalogue entry whose ProgramNumber equals
        /// program_nr, one "brand model" pair per line. It reads the field directly rather than
        /// going through GetModels, so no sorting takes place and the lines follow the declaration
        /// order of the array. An unknown or unused number, including zero or a negative value,
        /// simply produces the empty result.
        /// </summary>
        public static string GetDescription(int program_nr)
        {
            // Starts empty and stays empty when nothing matches. The emptiness check further down
            // also uses this value to tell whether a match has already been written.
            var text = string.Empty;
            // Walks the unsorted field in declaration order, which is why entries sharing a number
            // appear here in the order they are listed above. For example, the four entries
            // declared with 500 produce four lines in that same order.
            foreach (var item in models)
            {
                // For plain Dashboard entries ProgramNumber holds the number passed to the
                // constructor. For subclass entries it is whatever value their type assigns, so a
                // subclass entry matches only if its type sets this property to the requested
                // number.
                if (item.ProgramNumber == program_nr)
                {
                    // Puts the separator only between matches, so the result has neither a leading
                    // nor a trailing line break. On the first match text is still empty and
                    // nothing is added; on the second match one separator is placed before the new
                    // pair.
                    if (!string.IsNullOrEmpty(text))
                    {
                        // Uses a fixed carriage-return plus line-feed pair rather than the
                        // platform's newline, so the separator is the same two characters on every
                        // system. A caller that splits the result must split on that exact pair.
                        text += "\r\n";
                    }
                    // String concatenation turns Brand into text through its ToString and puts a
                    // single space before the Model text. With three matches, as for the number
                    // 330, the loop builds three such pairs separated by two line breaks. Each +=
                    // creates a new string, which costs little because only a handful of entries
                    // share any one number.
                    text += item.Brand + " " + item.Model;
                }
            }
            // Returns the joined text, or the empty string when no entry carried the requested
            // number. Callers cannot tell an unknown program number from one whose entries all
            // have empty brand and model text, because both would yield an empty or blank result.
            return text;
        }
    }
}
