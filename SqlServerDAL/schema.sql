create table BoltData (id int primary key, vin nvarchar(50), dataid int, torque nvarchar(50), angle nvarchar(50), ok smallint, gettingtime datetime, logintie datetime, workerid nvarchar(50));
create table Login (id int primary key, username nvarchar(50), password nvarchar(50));
