/*
 * Describes a runnable program by executable name, path and description, and shows only the
 * description when converted to text.
 */
using System;

namespace wcUpdate.v3
{
    public class SistemaExecutar
    {
        public String Executavel { get; set; }
        public String ExecutavelPath { get; set; }
        public String Descricao { get; set; }

        public override string ToString()
        {
            //Para ser apresentado em tela
            return Descricao;
        }
    }
}
