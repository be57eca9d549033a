/*
 * Writes one entry per level through a Serilog logger feeding the iiko sink.
 */
using System;
using Plugin.Extension;
using Serilog;

// Verbose keeps the Debug entry from being dropped.
using var log = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
log.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
log.Debug("Settings read");
log.Warning("Printer {Printer} does not answer", 2);
log.Error(new InvalidOperationException("Order is closed"), "Payment of order {Order} failed", 42);
