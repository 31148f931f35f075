-- The seed of the SQL Server stand-in's northwind database: Northwind's employees (196 reads
-- their LastName). Address is created by 193 alone.
CREATE TABLE Employees (EmployeeID int PRIMARY KEY, LastName varchar(20) NOT NULL, FirstName varchar(10) NOT NULL);
INSERT INTO Employees VALUES
    (1, 'Davolio', 'Nancy'), (2, 'Fuller', 'Andrew'), (3, 'Leverling', 'Janet'),
    (4, 'Peacock', 'Margaret'), (5, 'Buchanan', 'Steven'), (6, 'Suyama', 'Michael'),
    (7, 'King', 'Robert'), (8, 'Callahan', 'Laura'), (9, 'Dodsworth', 'Anne');
