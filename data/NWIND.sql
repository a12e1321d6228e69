-- NorthWind-shaped sample data for the Jet stand-in (stubs/OleDb): the six tables and the columns
-- that the OLAP samples' three queries read. The stand-in builds NWIND.MDB (an SQLite file) from this
-- script beside the program when the file is missing.
CREATE TABLE Categories (CategoryID INTEGER PRIMARY KEY, CategoryName TEXT);
CREATE TABLE Suppliers (SupplierID INTEGER PRIMARY KEY, CompanyName TEXT, City TEXT, Country TEXT);
CREATE TABLE Products (ProductID INTEGER PRIMARY KEY, ProductName TEXT, SupplierID INTEGER, CategoryID INTEGER);
CREATE TABLE Customers (CustomerID TEXT PRIMARY KEY, Country TEXT, Region TEXT);
CREATE TABLE Orders (OrderID INTEGER PRIMARY KEY, CustomerID TEXT, OrderDate DATETIME);
CREATE TABLE [Order Details] (OrderID INTEGER, ProductID INTEGER, UnitPrice DOUBLE, Quantity SMALLINT, Discount DOUBLE);
INSERT INTO Categories VALUES (1, 'Beverages'), (2, 'Condiments'), (3, 'Confections'), (4, 'Dairy Products'), (5, 'Seafood');
INSERT INTO Suppliers VALUES
  (1, 'Exotic Liquids', 'London', 'UK'),
  (2, 'New Orleans Cajun Delights', 'New Orleans', 'USA'),
  (3, 'Grandma Kelly''s Homestead', 'Ann Arbor', 'USA'),
  (4, 'Tokyo Traders', 'Tokyo', 'Japan'),
  (5, 'Pavlova, Ltd.', 'Melbourne', 'Australia'),
  (6, 'Specialty Biscuits, Ltd.', 'Manchester', 'UK'),
  (7, 'Heli Suesswaren GmbH', 'Berlin', 'Germany'),
  (8, 'Formaggi Fortini s.r.l.', 'Ravenna', 'Italy');
INSERT INTO Products VALUES
  (1, 'Chai', 1, 1),
  (2, 'Chang', 1, 1),
  (3, 'Aniseed Syrup', 1, 2),
  (4, 'Chef Anton''s Cajun Seasoning', 2, 2),
  (5, 'Grandma''s Boysenberry Spread', 3, 2),
  (6, 'Ikura', 4, 5),
  (7, 'Carnarvon Tigers', 5, 5),
  (8, 'Teatime Chocolate Biscuits', 6, 3),
  (9, 'Schoggi Schokolade', 7, 3),
  (10, 'Mozzarella di Giovanni', 8, 4),
  (11, 'Gorgonzola Telino', 8, 4),
  (12, 'Outback Lager', 5, 1),
  (13, 'Louisiana Hot Spiced Okra', 2, 2),
  (14, 'Konbu', 4, 5),
  (15, 'Vegie-spread', 5, 2);
INSERT INTO Customers VALUES ('ALFKI', 'Germany', NULL), ('BONAP', 'France', NULL), ('GREAL', 'USA', 'OR'), ('HUNGC', 'USA', 'WA'), ('LAUGB', 'Canada', 'BC'), ('QUEEN', 'Brazil', 'SP'), ('SEVES', 'UK', NULL), ('TORTU', 'Mexico', NULL);
INSERT INTO Orders VALUES
  (10248, 'SEVES', '1996-06-05 00:00:00'),
  (10249, 'HUNGC', '1996-01-17 00:00:00'),
  (10250, 'ALFKI', '1996-09-14 00:00:00'),
  (10251, 'HUNGC', '1996-07-02 00:00:00'),
  (10252, 'LAUGB', '1996-09-04 00:00:00'),
  (10253, 'BONAP', '1996-02-18 00:00:00'),
  (10254, 'TORTU', '1997-06-15 00:00:00'),
  (10255, 'QUEEN', '1997-09-16 00:00:00'),
  (10256, 'ALFKI', '1997-08-14 00:00:00'),
  (10257, 'TORTU', '1997-12-12 00:00:00'),
  (10258, 'TORTU', '1997-10-22 00:00:00'),
  (10259, 'ALFKI', '1997-02-16 00:00:00'),
  (10260, 'TORTU', '1998-07-28 00:00:00'),
  (10261, 'LAUGB', '1998-07-28 00:00:00'),
  (10262, 'ALFKI', '1998-11-08 00:00:00'),
  (10263, 'QUEEN', '1998-06-20 00:00:00'),
  (10264, 'SEVES', '1998-11-26 00:00:00'),
  (10265, 'GREAL', '1998-04-15 00:00:00');
INSERT INTO [Order Details] VALUES
  (10248, 2, 19, 50, 0),
  (10248, 14, 6, 25, 0.1),
  (10249, 2, 19, 30, 0),
  (10249, 7, 62.5, 15, 0),
  (10250, 4, 22, 60, 0),
  (10250, 11, 12.5, 60, 0.1),
  (10251, 9, 43.9, 12, 0),
  (10251, 14, 6, 30, 0),
  (10252, 2, 19, 60, 0.15),
  (10252, 10, 34.8, 15, 0),
  (10253, 10, 34.8, 40, 0.15),
  (10253, 4, 22, 50, 0.05),
  (10254, 5, 25, 12, 0.15),
  (10254, 4, 22, 15, 0),
  (10254, 13, 17, 60, 0),
  (10255, 5, 25, 10, 0.1),
  (10255, 10, 34.8, 30, 0),
  (10255, 2, 19, 25, 0),
  (10256, 13, 17, 60, 0.2),
  (10256, 9, 43.9, 25, 0),
  (10257, 2, 19, 20, 0.05),
  (10257, 14, 6, 10, 0),
  (10257, 15, 43.9, 20, 0.15),
  (10258, 12, 15, 25, 0),
  (10258, 7, 62.5, 40, 0),
  (10258, 11, 12.5, 12, 0.1),
  (10259, 13, 17, 12, 0.15),
  (10259, 5, 25, 15, 0.05),
  (10260, 3, 10, 30, 0.1),
  (10260, 8, 9.2, 20, 0),
  (10261, 6, 31, 15, 0),
  (10261, 11, 12.5, 10, 0),
  (10261, 7, 62.5, 12, 0),
  (10262, 14, 6, 20, 0),
  (10262, 10, 34.8, 5, 0),
  (10262, 3, 10, 30, 0.1),
  (10263, 12, 15, 50, 0.1),
  (10263, 14, 6, 5, 0.05),
  (10264, 7, 62.5, 40, 0.15),
  (10264, 15, 43.9, 30, 0),
  (10264, 2, 19, 15, 0),
  (10265, 6, 31, 5, 0),
  (10265, 10, 34.8, 5, 0.1);
