// Base of the streaming-device manager (declared nowhere; written from its users): the tray menu's extension,
// which App asks to add its items to the menu.
namespace NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType
{
    internal abstract class TOKENPRIMARYGROUPsetNoPrompt
    {
        public abstract void AddItemsToMenu(CustomContextMenu.ContextMenu menu);
    }
}
