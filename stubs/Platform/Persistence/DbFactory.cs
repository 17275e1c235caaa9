// Stand-in for the platform's TAP.Persistence: the database context comes from the Main (else
// Default) data source of DataSources.config in the program's base directory.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace TAP.Persistence
{
    public class DbFactory
    {
        public static readonly DbFactory Instance = new DbFactory();

        public DbContext GetDbContext()
        {
            XDocument xml = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataSources.config"));
            var dataSources = xml.Descendants("DataSource").ToList();
            XElement dataSource = dataSources.FirstOrDefault(d => (string)d.Element("Name") == "Main")
                ?? dataSources.First(d => (string)d.Element("Name") == "Default");
            return new DbContext((string)dataSource.Element("ConnectionString"));
        }
    }
}
