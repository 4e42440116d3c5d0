/*
 * Builds a new Bolt.db and runs schema.sql on it. It then adds two bolt records and two accounts
 * through the BLL classes and prints lookups and full lists. The connection string has to be
 * assigned before the first Open, because every data-access call reads it.
 */
#:project ../BLL/BLL.csproj
#:property PublishAot=false
using Dapper;

File.Delete("Bolt.db");
SqlServerDAL.DbHelper.connectionString = "Data Source=Bolt.db";
using (var conn = SqlServerDAL.DbHelper.Open())
	conn.Execute(File.ReadAllText("../SqlServerDAL/schema.sql"));

var bolts = new BLL.BoltData();
var logins = new BLL.Login();
bolts.Add(new Model.BoltData(1, "VIN001", 1, "52.3", "35", 1, DateTime.Now, DateTime.Today, "W01"));
bolts.Add(new Model.BoltData(2, "VIN002", 2, "49.8", "33", 0, DateTime.Now, DateTime.Today, "W02"));
logins.Add(new Model.Login { id = 1, username = "admin", password = "admin" });
logins.Add(new Model.Login { id = 2, username = "worker", password = "1234" });

var bolt = bolts.GetModel(1);
Console.WriteLine($"bolt 1: {bolt.vin}, torque {bolt.torque}");
Console.WriteLine($"worker: id {logins.GetModel("worker").id}");
// No bolt has id 3, so GetModel returns null and the ?. and ?? operators print "null".
Console.WriteLine($"bolt 3: {bolts.GetModel(3)?.vin ?? "null"}");
var list = bolts.GetList(out long count);
Console.WriteLine($"{count} bolt records: {string.Join(", ", list.Select(b => b.vin))}");
// The same count variable is reused; the out argument overwrites it with the number of accounts.
var accounts = logins.GetList(out count);
Console.WriteLine($"{count} accounts: {string.Join(", ", accounts.Select(a => a.username))}");
