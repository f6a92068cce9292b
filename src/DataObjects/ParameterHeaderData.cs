/*
 * Describes a parameter table: add and delete flags, one column entry per property with its value
 * kind, display mode and required flag, and a string-to-string dictionary of child data.
 */
using BlazorParameter.Commons.Enums;
using System.Collections.Generic;

namespace BlazorParameter.Commons.DataObjects;

public class ParameterHeaderData
{
    public bool Addable { get; set; }
    public bool Deletable { get; set; }
    public class ParameterHeaderColumn
    {
        public EParameterType EParameterType { get; set; }
        public EParameterDisplayType EParameterDisplayType { get; set; }
        public bool IsRequired { get; set; }
        public string Name { get; set; } = "";
        public string PropertyName { get; set; } = "";
        public string EntityAttributeName { get; set; } = "";
        /// <summary>
        /// Unlike the other strings here, which start empty, this one starts as "*".
        /// </summary>
        public string DocTypes { get; set; } = "*";
    }
    public List<ParameterHeaderColumn> EntityHeaders { get; set; } = [];
    public Dictionary<string, string> ChildsData { get; set; } = new Dictionary<string, string>();
}
