/*
 * Serializes the engineers' AccountIDs into an XML string under a root element, one list element
 * each. Items are added in parallel under a lock on the root, so their order may vary.
 */
using EvsaVik.Client4.Model;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace EvsaVik.Client4.Common
{
    public class Tools
    {
        public static string GetEngineerIDXml(IEnumerable<EngineerInfo> engList)
        {
            XElement xml = new XElement("root");
            Parallel.ForEach(engList, eng =>
            {
                lock (xml)
                {
                    xml.Add(new XElement("list", eng.AccountID));
                }
            });

            return xml.ToString();
        }
    }
}
