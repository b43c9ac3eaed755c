// Stand-in for Stimulsoft Reports' report dictionary (Stimulsoft.Report.Dictionary): the variables a
// report declares, whose Value the program sets (frmmov_cheques: Dictionary.Variables["vartitle"].Value).
using System;
using System.Collections.Generic;

namespace Stimulsoft.Report.Dictionary
{
    public class StiDictionary
    {
        internal StiDictionary()
        {
            Variables = new StiVariablesCollection();
        }

        public StiVariablesCollection Variables { get; }
    }

    public class StiVariablesCollection
    {
        private readonly List<StiVariable> variables = new List<StiVariable>();

        // null when the report does not declare the variable
        public StiVariable this[string name]
        {
            get { return variables.Find(v => string.Equals(v.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }

        internal void Agregar(StiVariable variable)
        {
            variables.Add(variable);
        }

        internal void Limpiar()
        {
            variables.Clear();
        }
    }

    public class StiVariable
    {
        internal StiVariable(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }
        public string Value { get; set; }
    }
}
