using System;
using System.Threading.Tasks;
using Grpc.Core;

namespace GrpcBrowser
{
    /// <summary>
    /// The Browser service: each command received is handed to the program's handler, and the
    /// reply goes back once the handler has run.
    /// </summary>
    public class GrpcBrowserService : Browser.BrowserBase
    {
        private readonly Func<string, Task> _onCommand;

        public GrpcBrowserService(Func<string, Task> onCommand)
        {
            _onCommand = onCommand;
        }

        public override async Task<ComandoReply> Comando(ComandoRequest request, ServerCallContext context)
        {
            await _onCommand(request.Cmd);
            return new ComandoReply();
        }
    }
}
