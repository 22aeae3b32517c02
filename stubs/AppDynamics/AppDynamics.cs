// Stands in for the AppDynamics agent for Xamarin.Android (AppDynamics.Agent.Instrumentation,
// AgentConfiguration): nothing is sent anywhere; the start is written to the log (standard error).
// Also the agent's Resource.String field that the app's generated Resource class assigns.
using System;

namespace AppDynamics.Agent
{
    public class AgentConfiguration
    {
        AgentConfiguration(string appKey)
        {
            AppKey = appKey;
        }

        public string AppKey { get; }

        public static AgentConfiguration Create(string appKey)
        {
            return new AgentConfiguration(appKey);
        }
    }

    public static class Instrumentation
    {
        public static void InitWithConfiguration(AgentConfiguration configuration)
        {
            Console.Error.WriteLine("AppDynamics: started");
        }
    }
}

namespace AppDynamics.Agent.Droid
{
    public class Resource
    {
        public class String
        {
            public static int library_name;
        }
    }
}
