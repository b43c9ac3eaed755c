// Stand-in for Stimulsoft Reports' report definition: the components of a report
// (Stimulsoft.Report.Components) and the reading of its .mrt file (Stimulsoft.Base). The .mrt files
// of Ixraro are in a plain form of their own:
//   <StiReport Name="...">
//     <Variable Name="vartitle" Value="" />            a dictionary variable
//     <Text>CINTILLO {vartitle}</Text>                 a line printed once
//     <DataBand DataSource="datos">                    repeated for each row of the registered table
//       <Text>{nombre}</Text>                          {campo} = column of the row, else variable
//     </DataBand>                                      (a band with no Text lists every column)
//   </StiReport>
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;

namespace Stimulsoft.Report.Components
{
    internal abstract class StiComponent
    {
    }

    internal class StiText : StiComponent
    {
        public string Text;
    }

    internal class StiDataBand : StiComponent
    {
        public string DataSourceName;
        public List<StiText> Components = new List<StiText>();
    }
}

namespace Stimulsoft.Base
{
    internal class StiMrt
    {
        public string Nombre;
        public List<StiComponent> Componentes = new List<StiComponent>();
        public List<StiVariable> Variables = new List<StiVariable>();

        public static StiMrt Leer(string ruta)
        {
            if (!File.Exists(ruta))
                throw new FileNotFoundException("No se encontró el reporte " + ruta, ruta);
            var xml = new XmlDocument();
            xml.XmlResolver = null;
            xml.Load(ruta);
            XmlElement raiz = xml.DocumentElement;
            if (raiz == null || raiz.Name != "StiReport")
                throw new XmlException("El archivo " + ruta + " no es un reporte (.mrt) en la forma simple del sustituto");

            var mrt = new StiMrt { Nombre = raiz.GetAttribute("Name") };
            foreach (XmlNode nodo in raiz.ChildNodes)
            {
                var e = nodo as XmlElement;
                if (e == null)
                    continue;
                if (e.Name == "Variable")
                    mrt.Variables.Add(new StiVariable(e.GetAttribute("Name"), e.GetAttribute("Value")));
                else if (e.Name == "Text")
                    mrt.Componentes.Add(new StiText { Text = e.InnerText });
                else if (e.Name == "DataBand")
                {
                    var banda = new StiDataBand { DataSourceName = e.GetAttribute("DataSource") };
                    foreach (XmlNode t in e.SelectNodes("Text"))
                        banda.Components.Add(new StiText { Text = t.InnerText });
                    mrt.Componentes.Add(banda);
                }
            }
            return mrt;
        }
    }
}
