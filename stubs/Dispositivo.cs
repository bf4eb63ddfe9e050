/*
 * Drives the app from console lines, printing the main page's type after each.
 */
#:project ../src
#:property PublishAot=false
// Stand-in for the phone, and the program's start.
using System;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

[assembly: Dependency(typeof(Plataforma))]

Device.PlatformServices = DispatchProxy.Create<IPlatformServices, Plataforma>();
var app = new DalveDex.App();
app.SendStart();
Console.WriteLine(app.MainPage.GetType().Name);
while (Console.ReadLine() is string linha)
{
    if (app.MainPage is ContentPage { Content: Entry entrada })
    {
        entrada.Text = linha;
        entrada.SendCompleted();
    }
    else
    {
        app.SendResume();
    }
    System.Threading.Thread.Sleep(1000);
    Console.WriteLine(app.MainPage.GetType().Name);
}

public class Plataforma : DispatchProxy, ISystemResourcesProvider
{
    protected override object Invoke(MethodInfo metodo, object[] args) => metodo.Name switch
    {
        "GetAssemblies" => AppDomain.CurrentDomain.GetAssemblies(),
        "get_RequestedTheme" => OSAppTheme.Light,
        _ => throw new NotSupportedException(metodo.Name)
    };

    public IResourceDictionary GetSystemResources() => new ResourceDictionary();
}
