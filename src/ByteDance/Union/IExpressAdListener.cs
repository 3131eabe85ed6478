/*
 * Express ad load callbacks; a successful load passes a concrete List rather than an IList.
 */
using System.Collections.Generic;

namespace ByteDance.Union
{
    public interface IExpressAdListener
    {
        void OnError(int code, string message);

        void OnExpressAdLoad(List<ExpressAd> ads);
    }
}
