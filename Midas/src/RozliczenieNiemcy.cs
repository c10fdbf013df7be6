/*
 * Plain data holder for two public double rate fields, nothing more.
 */
namespace Midas {
    public class RozliczenieNiemcy {
        public double StawkaPodstawowaH, StawkaPodstawowaMilog;
    }
}
