namespace LibExpress.clsElectronica
{
    //resultado de los procesos de cadena, sello y certificado
    public struct StructResult
    {
        public bool nFail;
        public string nError;
        public object nResult;
        public string nSello;
        public string nCertificado;
        public string nCadenaOriginal;
    }
}
