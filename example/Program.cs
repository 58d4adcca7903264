/*
 * Runs a short session against the GarteRex REST service at the given address and prints each
 * status. It checks the connection, logs in, checks the ticket, saves a checklist work step with
 * that ticket, and asks for a licence by OS ID. Each call passes CallAsync a lambda that invokes
 * one service operation and awaits the typed Response. Login must come first, because later
 * requests carry its ticket. The last part calls no service: it trims two local inventory entries
 * and prints them.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GarteRex.WebServices.Core.Connections;
using GarteRex.WebServices.Core.Entities.ChecklistArea;
using GarteRex.WebServices.Core.Entities.Cve2.Bradefen;
using GarteRex.WebServices.Core.Messages;
using GarteRex.WebServices.Core.RestRequests;

namespace GarteRex.WebServices.Core.Example
{
    /// <summary>
    /// Calls the service at the address given as first argument and normalises two inventory
    /// entries.
    /// </summary>
    public static class Program
    {
        public static async Task Main(string[] args)
        {
            // With no argument, the loopback default on port 8080 is used.
            GarteRexWebService service =
                new GarteRexWebService(args.Length > 0 ? args[0] : "http://127.0.0.1:8080/REST/");

            Response connection = await service.CallAsync(s => s.CheckConnection());
            Console.WriteLine($"CheckConnection: {connection.Status}");

            Response<string> login = await service.CallAsync(s => s.Login(new Request<LoginRequest>()));
            // Result is a list and the ticket is its first element, so a null or empty Result
            // throws here.
            string ticket = login.Result[0];
            Console.WriteLine($"Login: {login.Status}, ticket {ticket}");

            Response<bool> valid = await service.CallAsync(s => s.IsValidTicket(new Request {Ticket = ticket}));
            Console.WriteLine($"IsValidTicket: {valid.Result[0]}");

            ChecklistWorkstepDTO workstep = new ChecklistWorkstepDTO
            {
                WorkplanI3D = 1, OrderNumber = 1, Name = "Backup", Description = "Check the backups",
                DurationMinutes = 15
            };
            Response<ChecklistWorkstepDTO> saved = await service.CallAsync(s =>
                s.SaveChecklistWorkstep(new Request<ChecklistWorkstepDTO> {Ticket = ticket, Data = workstep}));
            // The saved work step comes back as the first result, so the printout shows the fields
            // as the service returned them.
            ChecklistWorkstepDTO back = saved.Result[0];
            Console.WriteLine($"SaveChecklistWorkstep: {saved.Status}, \"{back.Name}\" ({back.Description}), " +
                              $"work plan {back.WorkplanI3D}, step {back.OrderNumber}, {back.DurationMinutes} minutes");

            // A plain string is passed, not a Request, so no ticket goes with this call.
            Response<byte[]> license = await service.CallAsync(s => s.GetLicenseByOsId("OSID-EXAMPLE"));
            Console.WriteLine($"GetLicenseByOsId: {license.Status}");

            List<AssetManagementApplicationMediumDTO> software = new List<AssetManagementApplicationMediumDTO>
            {
                new AssetManagementApplicationMediumDTO
                    {Publisher = "Contoso Corporation", DisplayName = "Contoso Reader 2.1 (de)", Version = "2.1"},
                new AssetManagementApplicationMediumDTO
                    {Publisher = "Bauer GmbH & Co. KG", DisplayName = "Bauer Backup v16 Update 3", Version = "16.3.0"}
            };
            // Overwrites each entry's strings in place. The tests expect "Contoso Corporation" to
            // become "Contoso" and "Bauer GmbH & Co. KG" to become "Bauer".
            new BradefenSoftwareNameTrimHelper().TrimApplicationNames(software);
            foreach (AssetManagementApplicationMediumDTO entry in software)
            {
                Console.WriteLine($"Trimmed: {entry.Publisher} | {entry.DisplayName} | {entry.Version}");
            }
        }
    }
}
