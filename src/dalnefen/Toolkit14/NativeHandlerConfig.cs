/*
 * Groups settable configuration as a plain property bag: a string-keyed map of async handlers
 * taking settings-group event args, plus alert and translation callbacks and a container.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using dalnefen.ScorpioPlayer.Core;
using dalnefen.Toolkit14;

namespace dalnefen.Toolkit14
{
    /// <summary>
    /// No property has an initializer, so the handler dictionary, both callbacks and the container
    /// stay null until a caller assigns them.
    /// </summary>
    public class NativeHandlerConfig
    {
        /// <summary>
        /// 设置原生行为
        /// </summary>
        public Dictionary<string, Func<SetttingsGroupEventArgs, Task<NativeHandlerInvokeResult>>> NativeHandlers { get; set; }
        public Action<string> AlertCallback { get; set; }
        public Func<ITranslatable, string> TranslatableCallback { get; set; }
        public IIoCContainer Container { get; set; }
    }
}
