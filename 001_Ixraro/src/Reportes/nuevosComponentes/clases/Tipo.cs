namespace Ixraro.nuevosComponentes.clases
{
    /// <summary>
    /// Un renglon del catalogo tipo (y de otros catalogos que se muestran en combos: id y descripcion).
    /// </summary>
    public class Tipo
    {
        public int Idtipo { get; set; }
        public string Descripcion { get; set; }
    }
}
