CREATE TABLE Admins (a_Id INTEGER PRIMARY KEY AUTOINCREMENT, username nvarchar, password nvarchar);
CREATE TABLE Customers (c_Id INTEGER PRIMARY KEY AUTOINCREMENT, fullname nvarchar, username nvarchar, password nvarchar, confirmpassword nvarchar);
