// Stand-in for the template types of the Griaule GrFinger SDK samples (Util.template, TTemplate,
// TTemplates) that clsGlobal.Inserta_huella and clsGlobal.getTemplates use (and frmChecador's field
// `Util myUtil`), without a namespace as the callers name them. A template is the bytes read from / written to the database.
public class TTemplate
{
    public byte[] tpt;
    public int Size;
}

public struct TTemplates
{
    public TTemplate template;
    public int ID;
    public string nombre;
}

public class Util
{
    // the template last captured, that Inserta_huella stores
    public static TTemplate template = new TTemplate { tpt = new byte[0], Size = 0 };
}
