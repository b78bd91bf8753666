-- The NORTHWND tables that the model maps (Customers, Orders, Order Details), in MariaDB's types.
CREATE TABLE IF NOT EXISTS Customers (
  CustomerID CHAR(5) NOT NULL PRIMARY KEY,
  CompanyName VARCHAR(40) NOT NULL,
  ContactName VARCHAR(30),
  ContactTitle VARCHAR(30),
  Address VARCHAR(60),
  City VARCHAR(15),
  Region VARCHAR(15),
  PostalCode VARCHAR(10),
  Country VARCHAR(15),
  Phone VARCHAR(24),
  Fax VARCHAR(24)
) CHARACTER SET utf8mb4;

CREATE TABLE IF NOT EXISTS Orders (
  OrderID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CustomerID CHAR(5),
  EmployeeID INT,
  OrderDate DATETIME,
  RequiredDate DATETIME,
  ShippedDate DATETIME,
  ShipVia INT,
  Freight DECIMAL(19,4) DEFAULT 0,
  ShipName VARCHAR(40),
  ShipAddress VARCHAR(60),
  ShipCity VARCHAR(15),
  ShipRegion VARCHAR(15),
  ShipPostalCode VARCHAR(10),
  ShipCountry VARCHAR(15),
  CONSTRAINT FK_Orders_Customers FOREIGN KEY (CustomerID) REFERENCES Customers (CustomerID)
) CHARACTER SET utf8mb4;

CREATE TABLE IF NOT EXISTS `Order Details` (
  OrderID INT NOT NULL,
  ProductID INT NOT NULL,
  UnitPrice DECIMAL(19,4) NOT NULL DEFAULT 0,
  Quantity SMALLINT NOT NULL DEFAULT 1,
  Discount FLOAT NOT NULL DEFAULT 0,
  PRIMARY KEY (OrderID, ProductID),
  CONSTRAINT FK_Order_Details_Orders FOREIGN KEY (OrderID) REFERENCES Orders (OrderID)
) CHARACTER SET utf8mb4;
