/* The NMEA 2000 bus of the stand-ins for the bus's gateways (ActisenseComms, navcontroller): the
   bus itself is not rebuilt. In its place, when NMEA2K_BUS_PORT is set, a thread started once by
   startBus receives datagrams on UDP 127.0.0.1:<port>, each holding one or more lines of the plain
   log format "time,priority,pgn,source,destination,length,b0,b1,..." (bytes in hex), and hands each
   line to the including file's parseLine. The including file defines N2KBUS_NAME (its name, for
   messages) and declares parseLine before it includes this file. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <pthread.h>
#include <arpa/inet.h>
#include <sys/socket.h>

/* Each datagram is handled on a thread of its own that ends after its callbacks: a thread that has
   called into the program stays known to its runtime, and a long-lived one would hold up its exit. */
static void *deliverDatagram(void *arg)
{
  char *save = NULL;
  for (char *line = strtok_r(arg, "\r\n", &save); line != NULL; line = strtok_r(NULL, "\r\n", &save))
    parseLine(line);
  free(arg);
  return NULL;
}

static void *busThread(void *arg)
{
  int fd = (int)(intptr_t)arg;
  char buf[65536];
  for (;;) {
    ssize_t n = recv(fd, buf, sizeof buf - 1, 0);
    char *copy;
    pthread_t worker;
    if (n <= 0 || (copy = malloc(n + 1)) == NULL) continue;
    memcpy(copy, buf, n);
    copy[n] = 0;
    if (pthread_create(&worker, NULL, deliverDatagram, copy) != 0)
      free(copy);
    else
      pthread_join(worker, NULL);
  }
  return NULL;
}

static void openBus(void)
{
  const char *port = getenv("NMEA2K_BUS_PORT");
  struct sockaddr_in addr;
  pthread_t thread;
  int fd;
  if (port == NULL || atoi(port) <= 0) return;
  memset(&addr, 0, sizeof addr);
  addr.sin_family = AF_INET;
  addr.sin_port = htons((uint16_t)atoi(port));
  addr.sin_addr.s_addr = htonl(INADDR_LOOPBACK);
  fd = socket(AF_INET, SOCK_DGRAM, 0);
  if (fd < 0 || bind(fd, (struct sockaddr *)&addr, sizeof addr) != 0) {
    fprintf(stderr, N2KBUS_NAME ": NMEA 2000 bus port %s can't be opened\n", port);
    return;
  }
  pthread_create(&thread, NULL, busThread, (void *)(intptr_t)fd);
}

static void startBus(void)
{
  static pthread_once_t once = PTHREAD_ONCE_INIT;
  pthread_once(&once, openBus);
}
