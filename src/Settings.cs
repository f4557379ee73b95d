/*
 * Provides one shared application settings object. It is created on the first read of
 * DefaultInstance and reused after that.
 */
namespace CallControlWorkflow {
    
    
    public class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance;
        
        public static Settings DefaultInstance {
            get {
                if ((defaultInstance == null)) {
                    lock (syncObject) {
                        // This second check stops two threads that both passed the outer check
                        // from each creating an instance.
                        if ((defaultInstance == null)) {
                            defaultInstance = new Settings();
                        }
                    }
                }
                return defaultInstance;
            }
        }
        
        public Settings() {
        }
        
        private static object syncObject = new object();
    }
}
