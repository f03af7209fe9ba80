using System;
using Plugin.Extension;
using Serilog;

// What a plug-in does at its start: send its log to the host log.
Log.Logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
Log.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
Log.Warning("The host answered slowly");
Log.Error(new InvalidOperationException("The host refused the order"), "Order not sent");
Log.CloseAndFlush();
