namespace Plugin.Extension
{
    /// <summary>
    /// Содержит глобальные константы
    /// </summary>
    public static class Consts
    {
        /// <summary>
        /// ID лицензии
        /// </summary>
        public const int PluginLicenseModuleId = 61040018;
        
        /// <summary>
        /// Пин пользователя IIKO, для доступа к DWW
        /// </summary>
        public const string IikoUserPin = "<iiko-user-pin>";
        /// <summary>
        /// Endpoint for error reporting.
        /// </summary>
        public const string SentryDsn = "https://<sentry-public-key>@sentry.example/49";

        /// <summary>
        /// Endpoint for log collection.
        /// </summary>
        public const string ElkUrl = "https://crm4rest.elk.example";

        /// <summary>
        /// Версия релиза
        /// </summary>
        public const string ReleaseVersion = "0.5.68";
        
        /// <summary>
        /// Тип релиза
        /// </summary>
        public const string ReleaseType = "market";
        
        /// <summary>
        /// Имя проекта
        /// </summary>
        public const string ProjectName = "iiko-ixtano";

        /// <summary>
        /// Источник
        /// </summary>
        public const string SourceName = "plugin";
        
        /// <summary>
        /// Имя плагина
        /// </summary>
        public const string PluginName = "IxtanoPlugin";
    }
}
