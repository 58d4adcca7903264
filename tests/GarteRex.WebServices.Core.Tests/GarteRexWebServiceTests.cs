using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using GarteRex.WebServices.Core.Connections;
using GarteRex.WebServices.Core.Entities;
using GarteRex.WebServices.Core.Entities.ChecklistArea;
using GarteRex.WebServices.Core.Entities.NewsArea;
using GarteRex.WebServices.Core.Messages;
using GarteRex.WebServices.Core.RestRequests;
using GarteRexServer;
using Xunit;

namespace GarteRex.WebServices.Core.Tests
{
    /// <summary>
    /// Runs the stand-in service in-process on a free loopback port, with "*" as host so that it
    /// also serves requests sent to it as a proxy.
    /// </summary>
    public class StandInServiceFixture : IDisposable
    {
        private readonly GarteRexStandInServer _server;

        public StandInServiceFixture()
        {
            // Port 0 lets the operating system pick a free port. The listener is stopped again so
            // the server can bind that same port.
            TcpListener freePort = new TcpListener(IPAddress.Loopback, 0);
            freePort.Start();
            Port = ((IPEndPoint) freePort.LocalEndpoint).Port;
            freePort.Stop();
            _server = new GarteRexStandInServer($"http://*:{Port}/");
            _server.Start();
        }

        public int Port { get; }

        public string Address => $"http://127.0.0.1:{Port}";

        public void Dispose()
        {
            _server.Stop();
        }
    }

    /// <summary>
    /// IClassFixture makes xUnit build one fixture for all tests of this class and dispose it after
    /// the last test. As a result, the server and the tickets it has issued are shared.
    /// </summary>
    public class GarteRexWebServiceTests : IClassFixture<StandInServiceFixture>
    {
        private readonly StandInServiceFixture _service;

        public GarteRexWebServiceTests(StandInServiceFixture service)
        {
            _service = service;
        }

        [Fact]
        public async Task SavedWorkstepComesBackWithTheLoginTicket()
        {
            GarteRexWebService client = new GarteRexWebService(_service.Address + "/REST/");
            // Login needs no ticket; the ticket it returns goes into the save request.
            Response<string> login = await client.CallAsync(s => s.Login(new Request<LoginRequest>()));
            string ticket = login.Result[0];
            // Each field gets its own value, so a swapped or dropped field fails the comparison
            // below; WorkstepTemplateI3D stays unset.
            ChecklistWorkstepDTO workstep = new ChecklistWorkstepDTO
            {
                I3D = 7, WorkplanI3D = 3, IsTemplate = true, OrderNumber = 2, Description = "Check the backups",
                Name = "Backup", DurationMinutes = 15, Finished = false, RessourceI3D = 9
            };

            Response<ChecklistWorkstepDTO> saved = await client.CallAsync(s =>
                s.SaveChecklistWorkstep(new Request<ChecklistWorkstepDTO> {Ticket = ticket, Data = workstep}));
            // Asked after the save, so it shows the ticket is still valid once the save has been
            // made.
            Response<bool> valid = await client.CallAsync(s => s.IsValidTicket(new Request {Ticket = ticket}));

            Assert.Equal(StatusCode.Success, saved.Status);
            ChecklistWorkstepDTO back = saved.Result[0];
            // The values are boxed into object arrays so one Assert compares the ints, bools and
            // strings in order.
            Assert.Equal(new object[] {7, 3, true, 2, "Check the backups", "Backup", 15, false, 9},
                new object[]
                {
                    back.I3D, back.WorkplanI3D, back.IsTemplate, back.OrderNumber, back.Description, back.Name,
                    back.DurationMinutes, back.Finished, back.RessourceI3D
                });
            // The unset member must still be null after the round trip.
            Assert.Null(back.WorkstepTemplateI3D);
            Assert.True(valid.Result[0]);
        }

        [Fact]
        public async Task NewstickerSaveAndDeleteNeedATicket()
        {
            GarteRexWebService client = new GarteRexWebService(_service.Address);

            // Neither request carries a ticket; the refusal arrives as an InvalidTicket status,
            // not as an exception.
            Response<NewstickerDetailDTO> saved = await client.CallAsync(s =>
                s.SaveNewstickerDetails(new Request<NewstickerDetailDTO> {Data = new NewstickerDetailDTO()}));
            Response deleted = await client.CallAsync(s =>
                s.DeleteNewstickerDetailsByFilter(new Request<NewstickerDetailFilter>()));

            Assert.Equal(StatusCode.InvalidTicket, saved.Status);
            Assert.Equal(StatusCode.InvalidTicket, deleted.Status);
        }

        [Theory]
        [InlineData("/REST/")]
        [InlineData("/Help")]
        public async Task CheckConnectionReachesTheServiceFromAnyServiceAddress(string suffix)
        {
            GarteRexWebService client = new GarteRexWebService(_service.Address + suffix);

            Response response = await client.CallAsync(s => s.CheckConnection());

            Assert.Equal(StatusCode.Success, response.Status);
        }

        [Fact]
        public async Task LicenseRequestWithAPlainValueIsRefused()
        {
            GarteRexWebService client = new GarteRexWebService(_service.Address);

            // The refusal comes back as a Failed status rather than an exception.
            Response<byte[]> response = await client.CallAsync(s => s.GetLicenseByOsId("OSID-1"));

            Assert.Equal(StatusCode.Failed, response.Status);
        }

        [Fact]
        public async Task CallGoesThroughTheProxy()
        {
            ProxyInformation proxy = new ProxyInformation {ProxyAddress = "127.0.0.1", Port = _service.Port};
            GarteRexWebService client = new GarteRexWebService("http://service.garterex.invalid/SOAP", proxy);

            Response response = await client.CallAsync(s => s.CheckConnection());

            Assert.Equal(StatusCode.Success, response.Status);
        }

        [Fact]
        public async Task CallErrorsAreThrown()
        {
            GarteRexWebService client = new GarteRexWebService(_service.Address);
            GarteRexWebService unservedClient = new GarteRexWebService(_service.Address + "/other/REST");

            // ThrowsAsync demands exactly ArgumentException, not a subclass.
            await Assert.ThrowsAsync<ArgumentException>(() => client.CallAsync<Response>(null));
            // A lambda that invokes a method without WebInvokeAttribute fails with a plain
            // Exception carrying the message checked below.
            Exception noWebInvoke = await Assert.ThrowsAsync<Exception>(() => client.CallAsync(s => s.GetHashCode()));
            Assert.Equal("WebInvokeAttribute not found", noWebInvoke.Message);
            Exception notFound = await Assert.ThrowsAsync<Exception>(() => unservedClient.CallAsync(s => s.CheckConnection()));
            Assert.Equal("Connection failed. Status code: 404 NotFound", notFound.Message);
        }
    }
}
