namespace VortexWorldInstaller
{
    // Elemento de idioma para listas de selección: muestra la etiqueta.
    internal sealed class LangItem
    {
        public string Code;
        public string Label;

        public LangItem(string code, string label)
        {
            Code  = code;
            Label = label;
        }

        /// <summary>
        /// List controls display ToString, so users see Label while Code stays attached to the
        /// selected item.
        /// </summary>
        public override string ToString()
        {
            return Label;
        }
    }
}
