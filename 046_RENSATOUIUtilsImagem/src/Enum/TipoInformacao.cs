/*
 * Lists 48 kinds of image metadata, numbered explicitly from 0 to 47 without gaps. Each member
 * carries a Display attribute whose Name holds the tag text tied to it, so code can read that text
 * through reflection instead of using the member name. Software is the only member that also
 * declares a DefaultValue.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace RENSATO.UI.Utils.Imagem.Enum
{
    /// <summary>
    /// Explicit values keep each member's integer fixed, so reordering members does not change a
    /// stored or cast number; a new member needs the next free value, 48.
    /// </summary>
    public enum TipoInformacao
    {
        [Display(Name = "Title")]
        Titulo = 0,

        [Display(Name = "UserComment")]
        Comentario = 1,

        [Display(Name = "ImageDescription")]
        Descricao = 2,

        [Display(Name = "Artist")]
        Artista = 3,

        [Display(Name = "Copyright")]
        Copyright = 4,

        /// <summary>
        /// Reading DefaultValueAttribute on this member by reflection yields the string "IPPhoto";
        /// on any other member the lookup finds no such attribute.
        /// </summary>
        [Display(Name = "Software")]
        [DefaultValue("IPPhoto")]
        Software = 5,

        [Display(Name = "ExifExposureTime")]
        ExifExposureTime = 6,

        [Display(Name = "FNumber")]
        FNumber = 7,

        [Display(Name = "ExposureProg")]
        ExposureProg = 8,

        [Display(Name = "SpectralSense")]
        SpectralSense = 9,

        [Display(Name = "ISOSpeed")]
        ISOSpeed = 10,

        [Display(Name = "OECF")]
        OECF = 11,

        [Display(Name = "Ver")]
        Ver = 12,

        [Display(Name = "DTOrig")]
        DTOrig = 13,

        [Display(Name = "DTDigitized")]
        DTDigitized = 14,

        [Display(Name = "CompConfig")]
        CompConfig = 15,

        [Display(Name = "CompBPP")]
        CompBPP = 16,

        [Display(Name = "ShutterSpeed")]
        ShutterSpeed = 17,

        [Display(Name = "Aperture")]
        Aperture = 18,

        [Display(Name = "Brightness")]
        Brightness = 19,

        [Display(Name = "ExposureBias")]
        ExposureBias = 20,

        [Display(Name = "MaxAperture")]
        MaxAperture = 21,

        [Display(Name = "SubjectDist")]
        SubjectDist = 22,

        [Display(Name = "MeteringMode")]
        MeteringMode = 23,

        [Display(Name = "LightSource")]
        LightSource = 24,

        [Display(Name = "Flash")]
        Flash = 25,

        [Display(Name = "FocalLength")]
        FocalLength = 26,

        [Display(Name = "MakerNote")]
        MakerNote = 27,

        [Display(Name = "DTSubsec")]
        DTSubsec = 28,

        [Display(Name = "DTOrigSS")]
        DTOrigSS = 29,

        [Display(Name = "DTDigSS")]
        DTDigSS = 30,

        [Display(Name = "FPXVer")]
        FPXVer = 31,

        [Display(Name = "ColorSpace")]
        ColorSpace = 32,

        [Display(Name = "PixXDim")]
        PixXDim = 33,

        [Display(Name = "PixYDim")]
        PixYDim = 34,

        [Display(Name = "RelatedWav")]
        RelatedWav = 35,

        [Display(Name = "Interop")]
        Interop = 36,

        [Display(Name = "FlashEnergy")]
        FlashEnergy = 37,

        [Display(Name = "SpatialFR")]
        SpatialFR = 38,

        [Display(Name = "FocalXRes")]
        FocalXRes = 39,

        [Display(Name = "FocalYRes")]
        FocalYRes = 40,

        [Display(Name = "FocalResUnit")]
        FocalResUnit = 41,

        [Display(Name = "SubjectLoc")]
        SubjectLoc = 42,

        [Display(Name = "ExposureIndex")]
        ExposureIndex = 43,

        [Display(Name = "SensingMethod")]
        SensingMethod = 44,

        [Display(Name = "FileSource")]
        FileSource = 45,

        [Display(Name = "SceneType")]
        SceneType = 46,

        /// <summary>
        /// Last member, value 47; casting an integer above 47 or below 0 to this enum gives an
        /// unnamed value rather than an error.
        /// </summary>
        [Display(Name = "CfaPattern")]
        CfaPattern = 47
    }
}
