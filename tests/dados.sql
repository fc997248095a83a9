DELETE FROM igreja; DELETE FROM celula; DELETE FROM membro; DELETE FROM grupo_categoria; DELETE FROM categoria;
DELETE FROM centro_custo; DELETE FROM conta; DELETE FROM correntista; DELETE FROM lancamento; DELETE FROM transferencia;
INSERT INTO igreja VALUES (1, 'Igreja Batista Central', '12.345.678/0001-90', 'Convenção Estadual', 'Rua das Flores, 100', 'Campinas');
INSERT INTO celula VALUES (1, 'Célula Esperança', 'Pedro'), (2, 'Célula Vitória', 'Marta');
INSERT INTO membro VALUES
 (1, 'Ana Souza', 'Rua A, 1', 'Campinas', '1111-1111', '1980-05-10', '2020-02-01', 1, 1),
 (2, 'Bruno Lima', 'Rua B, 2', 'Campinas', '2222-2222', '1975-03-03', '2018-06-15', 1, 0),
 (3, 'Carla Dias', 'Rua C, 3', 'Valinhos', '3333-3333', '1990-09-09', '2025-11-20', 2, 1);
INSERT INTO grupo_categoria VALUES (1, 'Receitas'), (2, 'Despesas');
INSERT INTO categoria VALUES (1, 'Dízimos', 'E', 1, 1), (2, 'Ofertas', 'E', 1, 0), (3, 'Energia', 'S', 2, 0), (4, 'Aluguel', 'S', 2, 0);
INSERT INTO centro_custo VALUES (1, 'Sede'), (2, 'Missões');
INSERT INTO conta VALUES (1, 'Caixa', '-', '-', '-', 1000.00), (2, 'Conta Corrente', 'Banco do Brasil', '1234', '5678-9', 500.00);
INSERT INTO correntista VALUES (1, 'Companhia de Energia', '11.111.111/0001-11', '3333-0000'), (2, 'Imobiliária Lar', '22.222.222/0001-22', '4444-0000');
INSERT INTO lancamento VALUES
 (1, 'E', '2026-02-10', '2026-02-10', 300.00, 1, 'Dízimo de fevereiro', 1, 1, 1, 1, NULL),
 (2, 'S', '2026-02-20', '2026-02-20', 80.00, 1, 'Luz de fevereiro', 3, 1, 1, NULL, 1),
 (3, 'E', '2026-03-01', '2026-03-01', 200.00, 1, 'Dízimo de março', 1, 1, 1, 1, NULL),
 (4, 'E', '2026-03-01', '2026-03-01', 50.00, 1, 'Oferta de março', 2, 2, 1, 2, NULL),
 (5, 'E', '2026-03-15', '2026-03-15', 120.00, 1, 'Dízimo de março', 1, 1, 2, 3, NULL),
 (6, 'S', '2026-03-10', '2026-03-10', 90.00, 1, 'Luz de março', 3, 1, 1, NULL, 1),
 (7, 'S', '2026-03-20', '2026-04-05', 700.00, 0, 'Aluguel de abril', 4, 1, 2, NULL, 2),
 (8, 'E', '2026-03-25', '2026-04-10', 40.00, 0, 'Oferta prometida', 2, 2, 1, 2, NULL),
 (9, 'E', '2025-12-07', '2025-12-07', 150.00, 1, 'Dízimo de dezembro', 1, 1, 1, 1, NULL),
 (10, 'E', '2026-04-05', '2026-04-05', 60.00, 1, 'Oferta de abril', 2, 2, 1, 2, NULL),
 (11, 'S', '2026-03-28', '2026-04-20', 35.00, 0, 'Luz do salão de missões', 3, 2, 1, NULL, 1),
 (12, 'S', '2026-03-28', '2026-04-15', 95.00, 0, 'Luz de abril', 3, 1, 1, NULL, 1),
 (13, 'E', '2026-03-30', '2026-05-01', 25.00, 0, 'Oferta de missões', 2, 2, 1, 3, NULL);
INSERT INTO transferencia VALUES (1, '2026-03-05', 100.00, 1, 2, 'Depósito');
