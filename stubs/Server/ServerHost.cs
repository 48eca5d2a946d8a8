// Stand-in for the BoxOffice server's hosting (the web server the .svc ran in): registers the server stand-in in
// process at the address of this machine that the settings name, so the client's BoxOfficeDomainServices reaches it.
using System;
using System.ServiceModel.DomainServices.Client;

namespace BoxOffice.Server
{
    public static class ServerHost
    {
        /// <summary>Omgevingsvariabele met het basisadres van de server (standaard http://localhost:8123/)</summary>
        public const string AddressSetting = "BOXOFFICE_SERVER_ADDRESS";
        /// <summary>Omgevingsvariabele met het seed-bestand (standaard seed.json naast de server)</summary>
        public const string SeedFileSetting = "BOXOFFICE_SEED_FILE";
        /// <summary>Omgevingsvariabele met de map waarin verzonden mail komt (standaard BoxOffice/outbox in de tijdelijke map)</summary>
        public const string OutboxSetting = "BOXOFFICE_OUTBOX";
        public const string DefaultAddress = "http://localhost:8123/";

        /// <summary>
        /// Start de server met de instellingen en registreert hem op het basisadres, dat ook het basisadres van de client wordt
        /// (de relatieve .svc-uri van BoxOfficeDomainServices wordt daartegen opgelost)
        /// </summary>
        public static BoxOfficeServer Start()
        {
            Uri lAddress = new Uri(Environment.GetEnvironmentVariable(AddressSetting) ?? DefaultAddress);
            BoxOfficeServer lServer = new BoxOfficeServer(Environment.GetEnvironmentVariable(SeedFileSetting), Environment.GetEnvironmentVariable(OutboxSetting));
            InProcessServices.BaseAddress = lAddress;
            InProcessServices.Register(lAddress, lServer);
            BarcodeService.Serve(lServer);
            return lServer;
        }
    }
}
