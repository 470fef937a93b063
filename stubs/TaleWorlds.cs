// Stand-in for the game that loads the mod.
using System.Reflection;
using TaleWorlds.MountAndBlade;

// Loads the mod class named by the arguments, calls its two load hooks in order, then prints the
// workshop limit.
var mod = (MBSubModuleBase)Assembly.LoadFrom(args[0]).CreateInstance(args[1]);
mod.OnSubModuleLoad();
mod.OnBeforeInitialModuleScreenSetAsRoot();
System.Console.WriteLine("Workshop limit: " + new TaleWorlds.CampaignSystem.SandBox.GameComponents.DefaultWorkshopModel().GetMaxWorkshopCountForPlayer());

namespace TaleWorlds.MountAndBlade
{
    public abstract class MBSubModuleBase
    {
        protected internal virtual void OnSubModuleLoad()
        {
        }

        protected internal virtual void OnBeforeInitialModuleScreenSetAsRoot()
        {
        }
    }
}

namespace TaleWorlds.Core
{
    public class InformationMessage
    {
        public string Text;

        public InformationMessage(string text)
        {
            Text = text;
        }
    }

    public static class InformationManager
    {
        public static void DisplayMessage(InformationMessage message)
        {
            System.Console.WriteLine(message.Text);
        }
    }
}

namespace TaleWorlds.CampaignSystem.SandBox.GameComponents
{
    public class DefaultWorkshopModel
    {
        public virtual int GetMaxWorkshopCountForPlayer()
        {
            return 1;
        }
    }
}
