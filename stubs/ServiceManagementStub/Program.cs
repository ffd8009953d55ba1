// Stand-in for the service-management server: serves on 127.0.0.1 at the "Port" setting
// (appsettings.json, or --Port=NNNN) until the process is stopped.
ServiceManagementStub.ServiceManagementServer.Create(args).Run();
