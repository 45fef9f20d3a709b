/*
 * Single-letter kinds of folder, each described for display through the DataAnnotations Display
 * attribute. With no explicit values, L is 0 through X at 7, so each Order equals the underlying
 * value plus one; reordering members changes their values and breaks that match.
 */
using RENSATO.Entities.Core;
using System.ComponentModel.DataAnnotations;

namespace RENSATO.Entities.Gemed.Base.Enums
{
    public enum TipoPath
    {
        [Display(Description = "Pasta para Laudos", Order = 1)]
        L,
        [Display(Description = "Pasta para Modelo de Laudos", Order = 2)]
        M,
        [Display(Description = "Exames", Order = 3)]
        E,
        [Display(Description = "Paciente (foto do paciente)", Order = 4)]
        T,
        [Display(Description = "Pastas pré-definidas para importação de exames para o banco de imagens.", Order = 5)]
        B,
        [Display(Description = "Pasta das imagens do laudo - Local Clinica", Order = 6)]
        C,
        [Display(Description = "Pasta das imagens do laudo - Local Servidor", Order = 7)]
        R,
        [Display(Description = "Pasta para armazenar os arquivos XML referentes à NFS-e", Order = 8)]
        X
    }
}
