using System.ComponentModel;
using System.Configuration;
using System.IO;
using JaldaTor.TGeo.NetClient;
using RallaTec.TGeo.Objects;
using Xunit;

namespace JaldaTor.TGeo.NetClient.Tests
{
    public class WorkerFactoryTests
    {
        /// <summary>
        /// The two settings of an environment that the send reads.
        /// </summary>
        private class ImpostazioniDiProva : ApplicationSettingsBase
        {
            [UserScopedSetting]
            [DefaultSettingValue("WebService")]
            public string EstimateSendMode
            {
                get { return (string)this["EstimateSendMode"]; }
                set { this["EstimateSendMode"] = value; }
            }

            [UserScopedSetting]
            [DefaultSettingValue("http://localhost/TGeoService.asmx")]
            public string WebServiceUrl
            {
                get { return (string)this["WebServiceUrl"]; }
                set { this["WebServiceUrl"] = value; }
            }
        }

        private static TransferManagerContext Contesto(string modo)
        {
            string cache = Path.Combine(Path.GetTempPath(), "WorkerFactoryTests");
            Directory.CreateDirectory(cache);
            WebCacher.InitMono(cache, true);
            var sm = new ServerManager();
            sm.SetConfig(new Ambiente("A", null), "http://localhost/TGeoService.asmx", null, "P01", null, "it", false, 0, false, DestinazioneConnessione.WebService);
            return new TransferManagerContext(false)
            {
                ServerManager = sm,
                Settings = new ImpostazioniDiProva { EstimateSendMode = modo }
            };
        }

        [Fact]
        public void Worker_FollowsTheEnvironmentsSendMode()
        {
            Assert.IsType<WebServiceTransferUpload>(WorkerFactory.getFileTransferWorker(Contesto("WebService")));
            Assert.IsType<NoSendBase>(WorkerFactory.getFileTransferWorker(Contesto("NoSend")));
            Assert.Null(WorkerFactory.getFileTransferWorker(Contesto("NotSet")));
        }

        [Fact]
        public void ReturnToDealerAndHeaderUpdate_GoThroughTheServerWhateverTheSendMode()
        {
            TransferManagerContext ritorno = Contesto("NoSend");
            ritorno.SendBack = true;
            TransferManagerContext testate = Contesto("NoSend");
            testate.AggiornaTestate = true;

            Assert.IsType<WebServiceTransferSendBack>(WorkerFactory.getFileTransferWorker(ritorno));
            Assert.IsType<WebServiceTransferAggiornaTestate>(WorkerFactory.getFileTransferWorker(testate));
        }
    }
}
