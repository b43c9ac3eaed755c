using System;
using System.Threading;

namespace LibPAC
{
    // Quita el contexto de sincronizacion de la ventana mientras dura una llamada al PAC y lo repone al final.
    // Bajo Mono, el cliente WCF termina sus llamadas con continuaciones que se mandan a ese contexto: llamado
    // desde el hilo de una pantalla (que espera la respuesta) se queda sin contestar hasta el tiempo limite.
    internal sealed class SinContexto : IDisposable
    {
        private readonly SynchronizationContext anterior = SynchronizationContext.Current;

        public SinContexto()
        {
            SynchronizationContext.SetSynchronizationContext(null);
        }

        public void Dispose()
        {
            SynchronizationContext.SetSynchronizationContext(anterior);
        }
    }
}
