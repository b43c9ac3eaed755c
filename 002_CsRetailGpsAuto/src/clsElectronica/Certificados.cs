namespace LibExpress.clsElectronica
{
    //archivos del certificado y la llave del CSD
    public class Certificados
    {
        public byte[] certBytes;
        public byte[] keyBytes;
        public string password;
        public string errorMesage;
    }
}
