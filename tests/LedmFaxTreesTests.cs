using System;
using System.Linq;
using System.Text;
using Com.HP.App.Device;
using Com.HP.App.Device.HPHTTPProxy;
using Com.HP.HPXML.DD.DDFax;
using Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxConfig;
using Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxUpload;
using Com.HP.HPXML.DD.LEDMObjects;
using Com.HP.HPXML.DD.LEDMObjects.Eventing;
using Com.HP.HPXML.DD.LEDMObjects.Jobs;
using StandInPrinter;
using Xunit;
using static EPrintSetup.Tests.TestEnvironment;
using PhoneBookEntry = Com.HP.HPXML.DD.LEDMObjects.hpLedmFaxPhoneBookDyn.FaxPhoneBookSettings;

namespace EPrintSetup.Tests
{
    /// <summary>
    /// The fax, jobs and eventing trees of LEDMObjects, read from and written to the stand-in printer's
    /// ledm-fax trees through the HPLEDMDevice the utility finds there.
    /// </summary>
    public class LedmFaxTreesTests
    {
        /// <summary>Starts the stand-in fax printer and hands the device found at its address and its discovery tree.</summary>
        private static void WithFaxPrinter(Action<HPLEDMDevice, hpLedmDiscoveryTree> test)
        {
            using (Program.Start(new[] { "--ledm", PrinterData("ledm-fax") }))
            {
                HPLEDMDevice device = Assert.IsType<HPLEDMDevice>(FindPrinter());
                test(device, DiscoveryTree(device));
            }
        }

        [Fact]
        public void FaxSettings_CapabilitiesSettingsAndChange()
        {
            WithFaxPrinter((device, discovery) =>
            {
                hpLedmFaxConfigCap cap = device.GetLedmTreeObject<hpLedmFaxConfigCap>();
                Assert.Equal(new[] { FaxResolution.standard, FaxResolution.fine }, cap.FaxSendResolutionSupport);
                Assert.Equal(new[] { DialingMode.tone, DialingMode.pulse }, cap.DialingModeSupport);
                Assert.Equal(new[] { ReceiveAnswerMode.automatic, ReceiveAnswerMode.manual }, cap.AnswerModeSupport);
                Assert.True(cap.SendConfirmNumberSupported);

                hpLedmFaxConfigDyn settings = device.GetLedmTreeObject<hpLedmFaxConfigDyn>();
                Assert.Equal("Front desk", settings.CompanyName);
                Assert.Equal("555 0100", settings.PhoneNumber);
                Assert.True(settings.SystemSetupCompleteEnabled);
                Assert.False(settings.SystemSpeedSupported);
                Assert.True(settings.ReceiveBlockJunkFaxesEnabled);
                Assert.False(settings.ReceiveFitToPageEnabled);
                Assert.True(settings.ReceivePrintDuplexEnabled);
                Assert.Equal(ReceiveAnswerMode.automatic, settings.ReceiveAnswerMode);
                Assert.Equal(ReceiveForward.printAndForward, settings.ReceiveForward);
                Assert.True(settings.ReceiveForwardEnabled);
                Assert.Equal("555 0199", settings.FaxForwardingNumber);
                Assert.False(settings.SendRedialIfBusyEnabled);
                Assert.Equal(FaxResolution.fine, settings.FaxSendResolution);
                Assert.True(settings.DialingModeSupported);
                Assert.Equal(DialingMode.tone, settings.DialingMode);

                hpLedmFaxConfigDyn change = new hpLedmFaxConfigDyn(discovery) { PhoneNumber = "555 0200", ReceiveForwardEnabled = false };
                device.SetLedmTreeObject(change, HPLEDMDevice.SetType.Change);

                settings = device.GetLedmTreeObject<hpLedmFaxConfigDyn>();
                Assert.Equal("555 0200", settings.PhoneNumber);
                Assert.Equal(ReceiveForward.none, settings.ReceiveForward);
                Assert.False(settings.ReceiveForwardEnabled);
                Assert.Equal("Front desk", settings.CompanyName);
                Assert.Equal("555 0199", settings.FaxForwardingNumber);

                change = new hpLedmFaxConfigDyn(discovery) { ReceiveForward = ReceiveForward.forward, FaxForwardingNumber = "555 0300" };
                device.SetLedmTreeObject(change, HPLEDMDevice.SetType.Change);
                settings = device.GetLedmTreeObject<hpLedmFaxConfigDyn>();
                Assert.True(settings.ReceiveForwardEnabled);
                Assert.Equal("555 0300", settings.FaxForwardingNumber);
            });
        }

        [Fact]
        public void FaxPhoneBook_ListAddUpdateAndRemoveEntries_TheWholeBookAtOnce()
        {
            WithFaxPrinter((device, discovery) =>
            {
                hpLedmFaxPhoneBookCap cap = device.GetLedmTreeObject<hpLedmFaxPhoneBookCap>();
                Assert.Equal("8", cap.NumOneTouchKeys["max"]);
                Assert.Equal("100", cap.NumPhoneBookEntries["max"]);
                Assert.Equal("48", cap.NumPhoneBookGroupEntries["max"]);
                Assert.Equal(20, cap.NameStringLength);
                Assert.Equal(50, cap.PhoneNumberStringLength);

                hpLedmFaxPhoneBookDyn book = device.GetLedmTreeObject<hpLedmFaxPhoneBookDyn>();
                Assert.Equal(new[] { "Accounts", "Legal", "Offices" }, book.FaxPhoneBookEntries.Select(e => e.Name));
                Assert.Equal("555 0122", book.GetFaxPhoneBookEntry(2).PhoneNumber);
                Assert.Null(book.GetFaxPhoneBookEntry(3).PhoneNumber);
                Assert.Equal(new[] { 1, 2 }, book.GetFaxPhoneBookEntry(3).GroupEntries);
                Assert.True(book.DoesFaxPhonebookEntryExist(3));
                Assert.False(book.DoesFaxPhonebookEntryExist(4));
                Assert.Null(book.GetFaxPhoneBookEntry(4));

                // An entry is added or updated by a PUT of the entry to its own URL, and removed by a DELETE there.
                string url = book.AddUpdateFaxPhoneBookEntry(new PhoneBookEntry(4, "Sales", "555 0144"));
                Assert.Equal("/FaxMgmt/FaxPhoneBookDyn.xml/4", url);
                Assert.Equal("200", device.HttpPutRequest(new HttpRequest(url, book.ExtractXmlData(), HttpRequest.MethodFilter.Put)).ResponseCode);
                url = book.AddUpdateFaxPhoneBookEntry(new PhoneBookEntry(2, "Legal", "555 0133"));
                Assert.Equal("200", device.HttpPutRequest(new HttpRequest(url, book.ExtractXmlData(), HttpRequest.MethodFilter.Put)).ResponseCode);
                url = book.GetRemoveEntryUrl(1);
                Assert.Equal("200", device.HttpDeleteRequest(new HttpRequest(url, HttpRequest.MethodFilter.Delete)).ResponseCode);

                book = device.GetLedmTreeObject<hpLedmFaxPhoneBookDyn>();
                Assert.Equal(new[] { "2 Legal 555 0133", "3 Offices ", "4 Sales 555 0144" },
                    book.FaxPhoneBookEntries.Select(e => e.IDNumber + " " + e.Name + " " + e.PhoneNumber));
                Assert.False(book.DoesFaxPhonebookEntryExist(1));

                // The whole phone book at once.
                book.UpdateFaxPhoneBook(new[] { new PhoneBookEntry(5, "Support", "555 0155"), new PhoneBookEntry(6, "Everyone", new[] { 2, 5 }) });
                device.SetLedmTreeObject(book, HPLEDMDevice.SetType.Change);
                book = device.GetLedmTreeObject<hpLedmFaxPhoneBookDyn>();
                Assert.Equal(new[] { "5 Support 555 0155", "6 Everyone " }, book.FaxPhoneBookEntries.Select(e => e.IDNumber + " " + e.Name + " " + e.PhoneNumber));
                Assert.Equal(new[] { 2, 5 }, book.GetFaxPhoneBookEntry(6).GroupEntries);
            });
        }

        [Fact]
        public void BlockedFaxNumbers_ListAddUpdateAndRemove()
        {
            WithFaxPrinter((device, discovery) =>
            {
                hpLedmFaxBlockListCap cap = device.GetLedmTreeObject<hpLedmFaxBlockListCap>();
                Assert.Equal(30, cap.BlockedFaxNumbersStringLength);
                Assert.Equal("30", cap.IDNumberRange["max"]);
                Assert.Equal("0", cap.BlockedFaxListMaxLengthRange["min"]);
                Assert.Equal(new[] { BlockedFaxMatch.exact, BlockedFaxMatch.partial }, cap.BlockedFaxMatchSupport);

                hpLedmFaxBlockListDyn list = device.GetLedmTreeObject<hpLedmFaxBlockListDyn>();
                Assert.Equal(3, list.BlockedFaxNumbers.Length);
                Assert.Equal("1900", list.GetBlockedFaxNumber(2));
                Assert.Equal(BlockedFaxMatch.partial, list.GetBlockedFaxMatch(2));
                Assert.True(list.DoesBlockedFaxEntryExist(BlockedFaxMatch.exact, "555 0901"));
                Assert.False(list.DoesBlockedFaxEntryExist(BlockedFaxMatch.partial, "555 0901"));
                Assert.Throws<NotSupportedException>(() => list.GetBlockedFaxNumber(9));

                list.SetBlockedFaxEntry(BlockedFaxMatch.partial, "1976");
                list.SetBlockedFaxEntry(1, BlockedFaxMatch.partial, "555 09");
                Assert.True(list.RemoveBlockedFaxEntry(2));
                Assert.False(list.RemoveBlockedFaxEntry(BlockedFaxMatch.exact, "1900"));
                device.SetLedmTreeObject(list, HPLEDMDevice.SetType.Change);

                list = device.GetLedmTreeObject<hpLedmFaxBlockListDyn>();
                Assert.Equal(new[] { "1 partial 555 09", "3 exact 555 0901", "4 partial 1976" },
                    list.BlockedFaxNumbers.Select(b => b.IDNumber + " " + b.BlockedFaxMatch + " " + b.BlockedFaxNumber));

                list.SetBlockedFaxEntry(BlockedFaxMatch.exact, "555 0199");
                Assert.True(list.RemoveBlockedFaxEntry(BlockedFaxMatch.exact, "555 0901"));
                device.SetLedmTreeObject(list, HPLEDMDevice.SetType.Change);
                Assert.Equal(new[] { 1, 4, 5 }, device.GetLedmTreeObject<hpLedmFaxBlockListDyn>().BlockedFaxNumbers.Select(b => b.IDNumber));

                list.SetBlockedFaxEntry(1, BlockedFaxMatch.exact, "555 0199");
                Assert.True(list.RemoveBlockedFaxEntry(BlockedFaxMatch.exact, "555 0199"));
                Assert.Equal(new[] { 4, 5 }, list.BlockedFaxNumbers.Select(b => b.IDNumber));
            });
        }

        [Fact]
        public void FaxActivityLog_CapabilitiesAndEntries()
        {
            WithFaxPrinter((device, discovery) =>
            {
                hpLedmFaxActivityLogCap cap = device.GetLedmTreeObject<hpLedmFaxActivityLogCap>();
                Assert.Equal("65535", cap.FaxEntryIDRange["max"]);
                Assert.Equal("999", cap.NumPagesRange["max"]);
                Assert.Equal(50, cap.PhoneNumberStringLength);
                Assert.True(cap.StartTimeSupported);
                Assert.Equal(25, cap.StartTimeStringLength);
                Assert.False(cap.DurationTimeSupported);
                Assert.True(cap.CallerIDSupported);
                Assert.Equal(32, cap.CallerIDStringLength);
                Assert.False(cap.CallStationIDSupported);
                Assert.Equal(new[] { SessionType.send, SessionType.receive }, cap.SessionTypeSupport);
                Assert.Equal(new[] { ResultCode.ok, ResultCode.busy }, cap.ResultCodeSupport);

                hpLedmFaxActivityLogDyn log = device.GetLedmTreeObject<hpLedmFaxActivityLogDyn>();
                Assert.Equal(2, log.FaxLogEntries.Length);
                Assert.True(log.StartTimeSupported("41"));
                Assert.Equal(new DateTime(2011, 3, 1, 9, 15, 0), log.StartTime("41"));
                Assert.Equal(SessionType.send, log.SessionType("41"));
                Assert.Equal("555 0111", log.PhoneNumber("41"));
                Assert.Equal("3", log.NumPages("41"));
                Assert.Equal(ResultCode.ok, log.ResultCode("41"));
                Assert.Equal("00:01:10", log.DurationTime("41"));
                Assert.False(log.ColorInJobSupported("41"));
                Assert.False(log.CallerIDSupported("41"));

                Assert.False(log.StartTimeSupported("42"));
                Assert.Equal(SessionType.receive, log.SessionType("42"));
                Assert.Equal(ResultCode.busy, log.ResultCode("42"));
                Assert.False(log.DurationTimeSupported("42"));
                Assert.True(log.ColorInJobSupported("42"));
                Assert.True(log.ColorInJob("42"));
                Assert.Equal("LEGAL DEPT", log.CallerID("42"));
                Assert.False(log.CallStationIDSupported("42"));

                Assert.Null(log.FaxLogEntry("43"));
                Assert.Throws<NotSupportedException>(() => log.SessionType("43"));
            });
        }

        [Fact]
        public void FaxUpload_JobPagesAndConfiguration()
        {
            WithFaxPrinter((device, discovery) =>
            {
                hpLedmFaxUploadDyn upload = device.GetLedmTreeObject<hpLedmFaxUploadDyn>();
                Assert.True(upload.IsFaxUploadEnabled);
                Assert.Equal("accounts-pc", upload.FaxMasterHostname);
                Assert.Equal(42, upload.FaxLogID);
                Assert.Equal(OperationStatus.OKProcessing, upload.OperationStatus);
                Assert.Equal(2, upload.FaxUploadPages.Length);
                Assert.Equal(ColorSpace.Gray, upload.GetColorSpace(0));
                Assert.Equal(ColorSpace.Color, upload.GetColorSpace(1));
                Assert.Equal(FaxCompressionMethods.MMR, upload.GetFaxCompressionMethod(0));
                Assert.False(upload.DoesFaxCompressionMethodExist(1));
                Assert.Throws<NotSupportedException>(() => upload.GetFaxCompressionMethod(1));
                Assert.Equal(ImageFileEnums.TIFF, upload.GetImageFileEnums(0));
                Assert.False(upload.DoesImageFileEnumsExist(1));
                Assert.Single(upload.GetFaxUploadPageSize(0));
                Assert.Equal("/FaxMgmt/Upload/42/2", upload.GetResourceURI(1));

                hpLedmFaxUploadDyn change = new hpLedmFaxUploadDyn(discovery) { FaxMasterHostname = "legal-pc", IsFaxUploadEnabled = false };
                device.SetLedmTreeObject(change, HPLEDMDevice.SetType.Change);

                upload = device.GetLedmTreeObject<hpLedmFaxUploadDyn>();
                Assert.False(upload.IsFaxUploadEnabled);
                Assert.Equal("legal-pc", upload.FaxMasterHostname);
                Assert.Equal(42, upload.FaxLogID);
            });
        }

        [Fact]
        public void Jobs_JobListAndTheFaxUploadJobOfAJob()
        {
            WithFaxPrinter((device, discovery) =>
            {
                hpLedmJobEvent jobs = device.GetLedmTreeObject<hpLedmJobEvent>();
                Assert.Equal(2, jobs.JobList.Length);
                Assert.Equal(JobJobState.Completed, jobs.GetJobState("7-3"));
                Assert.Equal(JobJobState.Processing, jobs.GetJobState(1));
                Assert.Equal(JobJobCategory.Print, jobs.GetJobCategory(0));
                Assert.Equal(JobJobCategory.FaxUpload, jobs.GetJobCategory("8-1"));
                Assert.Equal("/Jobs/JobList/8", jobs.GetJobUrl("8-1"));
                Assert.Equal("/Jobs/JobList/7", jobs.GetJobUrl(0));
                Assert.False(jobs.DoesJobPercentageCompleteExist("7-3"));
                Assert.Equal(50m, jobs.GetJobPercentageComplete(1));
                Assert.Throws<NotSupportedException>(() => jobs.GetJobPercentageComplete("7-3"));
                Assert.Throws<NotSupportedException>(() => jobs.GetJobState("9-1"));
                Assert.Null(jobs.GetJob("9-1"));

                Assert.Null(jobs.GetJobObject("7-3"));
                hpLedmFaxUploadDyn faxJob = Assert.IsType<hpLedmFaxUploadDyn>(jobs.GetJobObject("8-1"));
                Assert.Equal(43, faxJob.FaxLogID);
                Assert.Equal(OperationStatus.OKDone, faxJob.OperationStatus);
                Assert.Equal("/FaxMgmt/Upload/43/1", faxJob.GetResourceURI(0));
                Assert.Equal(43, Assert.IsType<hpLedmFaxUploadDyn>(jobs.GetJobObject(1)).FaxLogID);
            });
        }

        [Fact]
        public void Eventing_CapabilitiesSubscribingSubscriptionsAndEventTable()
        {
            WithFaxPrinter((device, discovery) =>
            {
                hpLedmEventCapabilities capabilities = device.GetLedmTreeObject<hpLedmEventCapabilities>();
                Assert.Equal(new[] { UnqualifiedCategory.JobEvent, UnqualifiedCategory.ScanEvent }, capabilities.SupportedUnqualifiedEventList);
                Assert.Null(capabilities.SupportedEventList);
                Assert.Equal(600, capabilities.MaxRetryDuration);
                Assert.Equal(4, capabilities.MaxPersistentSubscriptions);
                Assert.Equal(256, capabilities.ClientURLMaxSize);
                Assert.True(capabilities.IsEventSubscribeListSupported);

                hpLedmEventSubscribe subscribe = new hpLedmEventSubscribe(discovery)
                {
                    ProtocolType = ProtocolType.HTTP,
                    Hostname = "accounts-pc",
                    ClientPort = "8089",
                    ClientRelativeUrl = "/fax",
                    RetryDuration = "120",
                    UnqualifiedEvents = new[] { UnqualifiedCategory.JobEvent }
                };
                device.SetLedmTreeObject(subscribe, HPLEDMDevice.SetType.New);

                hpLedmEventSubscription sent = new hpLedmEventSubscription(Encoding.UTF8.GetBytes(subscribe.ExtractXmlData()), discovery);
                Assert.True(sent.ProtocolTypeSupported);
                Assert.Equal(ProtocolType.HTTP, sent.ProtocolType);
                Assert.Equal("accounts-pc", sent.Hostname);
                Assert.Null(sent.IpAddress);
                Assert.Null(sent.UsbInterface);
                Assert.Equal("8089", sent.ClientPort);
                Assert.Equal("/fax", sent.ClientRelativeUrl);
                Assert.Equal("120", sent.RetryDuration);

                hpLedmSubscriptionList subscriptions = device.GetLedmTreeObject<hpLedmSubscriptionList>();
                Assert.Equal(3, subscriptions.SubscriptionList.Length);
                SubscriptionDetails added = subscriptions.GetSubscription("13");
                Assert.Equal("accounts-pc", added.CallbackHostname);
                Assert.Null(added.CallbackIpAddress);
                Assert.Equal("8089", added.CallbackPort);
                Assert.Equal("/fax", added.CallbackUrl);
                Assert.Equal("120", added.RetryDuration);
                SubscriptionDetails network = subscriptions.GetSubscription("11");
                Assert.Equal("127.0.0.1", network.CallbackIpAddress);
                Assert.Null(network.CallbackHostname);
                Assert.Equal("8088", network.CallbackPort);
                Assert.Equal("/events", network.CallbackUrl);
                Assert.Equal("60", network.RetryDuration);
                SubscriptionDetails usb = subscriptions.GetSubscription("12");
                Assert.Equal(ProtocolType.USBRaw, usb.ProtocolType);
                Assert.Equal("USB-CN0AB1C2D3-1-0", usb.UsbInterface);
                Assert.Null(usb.CallbackUrl);
                Assert.Throws<NotSupportedException>(() => subscriptions.GetSubscription("14"));

                // Aging stamps are "transfer id-sequence"; a later transfer (after a restart) counts as newer.
                hpLedmEventTable table = device.GetLedmTreeObject<hpLedmEventTable>();
                Assert.Equal(new[] { "4-17", "5-2", "5-3", "6-1" }, table.GetEventTable.Select(e => e.AgingStamp));
                Assert.Equal(new[] { "5-3", "6-1" }, table.GetEventsAfterSequenceNumber("5-2").Cast<Event>().Select(e => e.AgingStamp));
                Assert.Equal(4, table.GetEventsAfterSequenceNumber("3-40").Count);
                Assert.Empty(table.GetEventsAfterSequenceNumber("6-1"));
            });
        }
    }
}
